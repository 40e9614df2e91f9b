using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common
{
	/// <summary>
	/// MakeGPXfileOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/common/MakeGPXfileOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.IMakeGPXfileOutputInvoker")]
	public interface IMakeGPXfileOutput : IJavaObject
	{
		/// <summary>
		/// Finishs the output GP xfile.
		/// </summary>
		/// <param name='p0'>
		/// If set to <c>true</c> p0.
		/// </param>
		/// <param name='p1'>
		/// P1.
		/// </param>
		[Register ("finishOutputGPXfile", "(ZLjava/io/File;)V", "GetFinishOutputGPXfile_ZLjava_io_File_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.IMakeGPXfileOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void FinishOutputGPXfile(bool p0, Java.IO.File p1);
	}
}
