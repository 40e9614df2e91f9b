/*
 * Binds a Java data-source output interface that receives a list of point entities together with
 * an integer through the registered invoker.
 */
using Android.Runtime;
using Java.Lang;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.Activitylog.List
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/data/datasource/activitylog/list/MDWMyPointListSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.Activitylog.List.IMDWMyPointListSourceOutputInvoker")]
    public partial interface IMDWMyPointListSourceOutput : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// This has the same (Ljava/util/List;I)V shape as the activity list output, so the
        /// elements again need casting from the non-generic IList.
        /// </summary>
        [global::Android.Runtime.Register("setMDWPointEntityList", "(Ljava/util/List;I)V", "GetSetMDWPointEntityList_Ljava_util_List_IHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.Activitylog.List.IMDWMyPointListSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetMDWPointEntityList(global::System.Collections.IList p0, int p1);
    }
}
