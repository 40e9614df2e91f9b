/*
 * Binds a one-method Java output interface that hands a group-list domain model to its
 * implementer; calls from Java go through the invoker named in the Register attribute.
 */
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stamplist/GroupListOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.IGroupListOutputInvoker")]
    public partial interface IGroupListOutput : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// The L...; descriptor names the Java model class by its full slash-separated path, so it
        /// has to change along with any rename of that class.
        /// </summary>
        [global::Android.Runtime.Register("setGroupListModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupListModel;)V", "GetSetGroupListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupListModel_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.IGroupListOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetGroupListModel(global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel p0);
    }
}
