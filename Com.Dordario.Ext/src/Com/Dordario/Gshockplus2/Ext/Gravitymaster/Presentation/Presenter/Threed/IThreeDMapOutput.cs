/*
 * Binds a Java output interface that passes a single string, named as JSON, to the implementer
 * behind a 3D map view.
 */
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Threed
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/threed/ThreeDMapOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Threed.IThreeDMapOutputInvoker")]
    public partial interface IThreeDMapOutput : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// java.lang.String marshals to a managed string, and this interface passes its content
        /// through without parsing it.
        /// </summary>
        [global::Android.Runtime.Register("setJson", "(Ljava/lang/String;)V", "GetSetJson_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Threed.IThreeDMapOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetJson(string p0);
    }
}
