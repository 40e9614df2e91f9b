/*
 * Binds a Java output interface with one callback, SetFMWPortEntityList, through which Java passes
 * a list to the managed implementer.
 */
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.Point
{
    [Register("com/dordario/gshockplus2/ext/fish/data/datasource/point/FishPointGraphSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.Point.IFishPointGraphSourceOutputInvoker")]
	public interface IFishPointGraphSourceOutput : IJavaObject
    {
        /// <summary>
        /// The java.util.List maps to a non-generic System.Collections.IList, so callers receive
        /// elements as objects and must cast them.
        /// </summary>
        [Register("setFMWPortEntityList", "(Ljava/util/List;)V", "GetSetFMWPortEntityList_Ljava_util_List_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.Point.IFishPointGraphSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetFMWPortEntityList(System.Collections.IList p0);

    }
}
