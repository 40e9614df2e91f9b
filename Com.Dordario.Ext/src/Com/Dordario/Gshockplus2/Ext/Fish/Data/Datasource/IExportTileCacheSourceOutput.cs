/*
 * Binds a Java output interface whose only callback, OnResult, passes a single boolean to the
 * implementer, as the (Z)V signature shows.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource
{
    [Register("com/dordario/gshockplus2/ext/fish/data/datasource/ExportTileCacheSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.IExportTileCacheSourceOutputInvoker")]
	public interface IExportTileCacheSourceOutput : IJavaObject
    {
        [Register("onResult", "(Z)V", "GetOnResult_ZHandler:Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.IExportTileCacheSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void OnResult(bool p0);

    }
}
