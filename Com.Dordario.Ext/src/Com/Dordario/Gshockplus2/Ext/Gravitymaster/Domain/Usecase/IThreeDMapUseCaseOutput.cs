using System;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase
{
	/// <summary>
	/// ThreeDMapUseCaseOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/ThreeDMapUseCaseOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IThreeDMapUseCaseOutputInvoker")]
	public interface IThreeDMapUseCaseOutput : IJavaObject
	{
		/// <summary>
		/// Sets the json.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setJson", "(Ljava/lang/String;)V", "GetSetJson_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IThreeDMapUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetJson(string p0);
	}
}
