/*
 * Binds a Java data-source output interface that receives a list of activity entities together
 * with an integer through the registered invoker.
 */
using Android.Runtime;
using Java.Lang;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.Activitylog.List
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/data/datasource/activitylog/list/MDWMyActivityListSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.Activitylog.List.IMDWMyActivityListSourceOutputInvoker")]
    public partial interface IMDWMyActivityListSourceOutput : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// The descriptor (Ljava/util/List;I)V is an untyped java.util.List, surfacing as a
        /// non-generic IList, followed by a Java int mapped to a 32-bit C# int.
        /// </summary>
        [global::Android.Runtime.Register("setRMWActivityEntityList", "(Ljava/util/List;I)V", "GetSetRMWActivityEntityList_Ljava_util_List_IHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.Activitylog.List.IMDWMyActivityListSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetRMWActivityEntityList(global::System.Collections.IList p0, int p1);
    }
}
