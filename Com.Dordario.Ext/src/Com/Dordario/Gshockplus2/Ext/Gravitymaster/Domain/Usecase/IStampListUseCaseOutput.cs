using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase
{
	/// <summary>
	/// StampListUseCaseOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/StampListUseCaseOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IStampListUseCaseOutputInvoker")]
	public interface IStampListUseCaseOutput : IJavaObject
	{
		/// <summary>
		/// Sets the mission stamp list model.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setMissionStampListModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/MissionStampListModel;)V", "GetSetMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IStampListUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetMissionStampListModel(Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.MissionStampListModel p0);
	}
}
