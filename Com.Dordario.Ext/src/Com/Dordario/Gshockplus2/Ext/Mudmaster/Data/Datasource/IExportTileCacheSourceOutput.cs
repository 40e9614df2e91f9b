/*
 * Binds a Java callback that reports the outcome of a tile-cache export as a single boolean.
 */
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/data/datasource/ExportTileCacheSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.IExportTileCacheSourceOutputInvoker")]
    public partial interface IExportTileCacheSourceOutput : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// The signature (Z)V carries one Java boolean and returns nothing, so no error detail
        /// travels with it.
        /// </summary>
        [global::Android.Runtime.Register("onResult", "(Z)V", "GetOnResult_ZHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.IExportTileCacheSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void OnResult(bool p0);
    }
}
