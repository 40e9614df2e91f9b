using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting
{
	/// <summary>
	/// SettingsItemSelectListener.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/fish/presentation/view/setting/SettingsItemSelectListener", "", "Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListenerInvoker")]
	public interface ISettingsItemSelectListener : IJavaObject
	{
		/// <summary>
		/// Selects the birthday.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("selectBirthday", "(Ljava/util/Date;)V", "GetSelectBirthday_Ljava_util_Date_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListenerInvoker, BindingLibrary.Droid.MelbeVan")]
		void SelectBirthday(Java.Util.Date p0);

		/// <summary>
		/// Selects the height.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		/// <param name='p1'>
		/// P1.
		/// </param>
		[Register ("selectHeight", "(Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/custom/SettingSelectData;Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/custom/SettingSelectData;)V", "GetSelectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListenerInvoker, BindingLibrary.Droid.MelbeVan")]
		void SelectHeight(Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0, Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1);

		/// <summary>
		/// Selects the target step count.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("selectTargetStepCount", "(I)V", "GetSelectTargetStepCount_IHandler:Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListenerInvoker, BindingLibrary.Droid.MelbeVan")]
		void SelectTargetStepCount(int p0);

		/// <summary>
		/// Selects the weight.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		/// <param name='p1'>
		/// P1.
		/// </param>
		[Register ("selectWeight", "(Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/custom/SettingSelectData;Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/custom/SettingSelectData;)V", "GetSelectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListenerInvoker, BindingLibrary.Droid.MelbeVan")]
		void SelectWeight(Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0, Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1);
	}
}
