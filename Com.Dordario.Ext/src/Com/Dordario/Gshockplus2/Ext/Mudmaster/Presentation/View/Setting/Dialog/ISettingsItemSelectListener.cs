/*
 * Binds a Java listener through which settings dialogs report the user's choice: a birthday as
 * java.util.Date, height and weight each as a pair of SettingSelectData values, and a target step
 * count as an int. Each method is a separate entry point looked up by its Java name and JNI
 * signature. Because this is a C# interface, an implementation must provide all four methods even
 * if it handles only one.
 */
using Android.Runtime;
using Java.Util;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/presentation/view/setting/dialog/SettingsItemSelectListener", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListenerInvoker")]
    public partial interface ISettingsItemSelectListener : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// The date arrives as a Java.Util.Date peer, not a System.DateTime, and converting it is
        /// left to the implementer.
        /// </summary>
        [global::Android.Runtime.Register("selectBirthday", "(Ljava/util/Date;)V", "GetSelectBirthday_Ljava_util_Date_Handler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListenerInvoker, BindingLibrary.Droid.MelbeVan")]
        void SelectBirthday(global::Java.Util.Date p0);

        /// <summary>
        /// Both arguments have the same SettingSelectData type, and their order is fixed by the
        /// signature, so swapping them in an implementation silently swaps the values.
        /// </summary>
        [global::Android.Runtime.Register("selectHeight", "(Lcom/dordario/gshockplus2/ext/mudmaster/presentation/presenter/custom/SettingSelectData;Lcom/dordario/gshockplus2/ext/mudmaster/presentation/presenter/custom/SettingSelectData;)V", "GetSelectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Handler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListenerInvoker, BindingLibrary.Droid.MelbeVan")]
        void SelectHeight(global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1);

        /// <summary>
        /// The signature (I)V takes a Java int, marshalled directly to a C# int with no range check
        /// at this layer.
        /// </summary>
        [global::Android.Runtime.Register("selectTargetStepCount", "(I)V", "GetSelectTargetStepCount_IHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListenerInvoker, BindingLibrary.Droid.MelbeVan")]
        void SelectTargetStepCount(int p0);

        /// <summary>
        /// This has the same two-argument shape as selectHeight, so the same ordering rule applies.
        /// </summary>
        [global::Android.Runtime.Register("selectWeight", "(Lcom/dordario/gshockplus2/ext/mudmaster/presentation/presenter/custom/SettingSelectData;Lcom/dordario/gshockplus2/ext/mudmaster/presentation/presenter/custom/SettingSelectData;)V", "GetSelectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Handler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListenerInvoker, BindingLibrary.Droid.MelbeVan")]
        void SelectWeight(global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1);
    }
}
