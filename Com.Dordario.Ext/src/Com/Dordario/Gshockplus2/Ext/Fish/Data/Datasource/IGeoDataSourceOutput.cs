/*
 * Binds a Java output interface with two callbacks, OnErrorGetGeoData and OnSuccessGetGeoData,
 * each handing one string to the implementer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource
{
    [Register("com/dordario/gshockplus2/ext/fish/data/datasource/GeoDataSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.IGeoDataSourceOutputInvoker")]
	public interface IGeoDataSourceOutput : IJavaObject
    {
        /// <summary>
        /// Both callbacks take a single string, so which method Java calls is what separates the
        /// error case from the success case.
        /// </summary>
        [Register("onErrorGetGeoData", "(Ljava/lang/String;)V", "GetOnErrorGetGeoData_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.IGeoDataSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void OnErrorGetGeoData(string p0);

        [Register("onSuccessGetGeoData", "(Ljava/lang/String;)V", "GetOnSuccessGetGeoData_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.IGeoDataSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void OnSuccessGetGeoData(string p0);

    }
}
