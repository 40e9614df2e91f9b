/*
 * Binds a single-method Java output interface that delivers a mission stamp list model to its
 * implementer, with Java-side calls sent through the invoker registered on the type.
 */
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stamplist/StampListOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.IStampListOutputInvoker")]
    public partial interface IStampListOutput : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// The handler name in the connector string is built from the method name plus the mangled
        /// parameter descriptor, so both must stay in step with the JNI signature.
        /// </summary>
        [global::Android.Runtime.Register("setMissionStampListModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/MissionStampListModel;)V", "GetSetMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.IStampListOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetMissionStampListModel(global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.MissionStampListModel p0);
    }
}
