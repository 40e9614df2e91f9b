using System;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase
{
	/// <summary>
	/// GeoDataUseCaseOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GeoDataUseCaseOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGeoDataUseCaseOutputInvoker")]
	public interface IGeoDataUseCaseOutput : IJavaObject
	{
		/// <summary>
		/// Raises the error get geo data event.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("onErrorGetGeoData", "(Ljava/lang/String;)V", "GetOnErrorGetGeoData_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGeoDataUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void OnErrorGetGeoData(string p0);

		/// <summary>
		/// Raises the success get geo data event.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("onSuccessGetGeoData", "(Ljava/lang/String;)V", "GetOnSuccessGetGeoData_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGeoDataUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void OnSuccessGetGeoData(string p0);
	}
}
