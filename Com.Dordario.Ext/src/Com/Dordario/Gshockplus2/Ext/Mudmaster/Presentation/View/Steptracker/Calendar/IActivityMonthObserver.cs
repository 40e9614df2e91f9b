/*
 * Binds a Java observer that is notified when a day in an activity month calendar is tapped.
 */
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Steptracker.Calendar
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/presentation/view/steptracker/calendar/ActivityMonthObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Steptracker.Calendar.IActivityMonthObserverInvoker")]
    public partial interface IActivityMonthObserver : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// Unlike the void callbacks nearby, the trailing Z means a boolean goes back to the Java
        /// caller, and the Java side decides what to do with it.
        /// </summary>
        [global::Android.Runtime.Register("onClickCalendarDay", "(Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityDayModel;)Z", "GetOnClickCalendarDay_Lcom_dordario_gshockplus2_ext_mudmaster_domain_model_ActivityDayModel_Handler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Steptracker.Calendar.IActivityMonthObserverInvoker, BindingLibrary.Droid.MelbeVan")]
        bool OnClickCalendarDay(global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel p0);
    }
}
