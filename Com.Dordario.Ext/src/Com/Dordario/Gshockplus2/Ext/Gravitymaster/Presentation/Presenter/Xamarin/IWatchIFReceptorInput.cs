/*
 * Binds a Java input interface with one parameterless command; the implementer receives the call
 * and decides what home-menu data to send.
 */
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Xamarin
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/xamarin/WatchIFReceptorInput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Xamarin.IWatchIFReceptorInputInvoker")]
    public partial interface IWatchIFReceptorInput : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// With signature ()V nothing is passed in or returned, so any data to send must come from
        /// the implementer's own state.
        /// </summary>
        [global::Android.Runtime.Register("sendHomeMenuData", "()V", "GetSendHomeMenuDataHandler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Xamarin.IWatchIFReceptorInputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SendHomeMenuData();
    }
}
