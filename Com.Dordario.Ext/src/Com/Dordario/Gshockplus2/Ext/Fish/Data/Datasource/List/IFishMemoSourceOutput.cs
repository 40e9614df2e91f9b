/*
 * Binds a Java output interface with one callback, SetMemoEntityList, that passes a list and an
 * int to the implementer.
 */
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.List
{
    [Register("com/dordario/gshockplus2/ext/fish/data/datasource/list/FishMemoSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.List.IFishMemoSourceOutputInvoker")]
	public interface IFishMemoSourceOutput : IJavaObject
    {
        /// <summary>
        /// The java.util.List arrives as a non-generic System.Collections.IList, so elements come
        /// back as objects, with p1 a separate int.
        /// </summary>
        [Register("setMemoEntityList", "(Ljava/util/List;I)V", "GetSetMemoEntityList_Ljava_util_List_IHandler:Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.List.IFishMemoSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetMemoEntityList(System.Collections.IList p0, int p1);

    }
}
