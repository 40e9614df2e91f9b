using System;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource
{
	/// <summary>
	/// GeoDataSourceOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/GeoDataSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IGeoDataSourceOutputInvoker")]
	public interface IGeoDataSourceOutput : IJavaObject
	{
		/// <summary>
		/// Raises the error get geo data event.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("onErrorGetGeoData", "(Ljava/lang/String;)V", "GetOnErrorGetGeoData_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IGeoDataSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void OnErrorGetGeoData(string p0);

		/// <summary>
		/// Raises the success get geo data event.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("onSuccessGetGeoData", "(Ljava/lang/String;)V", "GetOnSuccessGetGeoData_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IGeoDataSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void OnSuccessGetGeoData(string p0);
	}
}
