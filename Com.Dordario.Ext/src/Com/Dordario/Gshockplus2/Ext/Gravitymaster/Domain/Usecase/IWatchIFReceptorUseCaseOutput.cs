using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase
{
	/// <summary>
	/// WatchIFReceptorUseCaseOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/WatchIFReceptorUseCaseOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IWatchIFReceptorUseCaseOutputInvoker")]
	public interface IWatchIFReceptorUseCaseOutput : IJavaObject
	{
		/// <summary>
		/// Sets the mission stamp.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setMissionStamp", "(Lcom/dordario/gshockplus2/ext/gravitymaster/xamarin/WatchIFReceptor$MissionStamp;)V", "GetSetMissionStamp_Lcom_dordario_gshockplus2_ext_gravitymaster_xamarin_WatchIFReceptor_MissionStamp_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IWatchIFReceptorUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetMissionStamp(Com.Dordario.Gshockplus2.Ext.Gravitymaster.Xamarin.WatchIFReceptor.MissionStamp p0);
	}
}
