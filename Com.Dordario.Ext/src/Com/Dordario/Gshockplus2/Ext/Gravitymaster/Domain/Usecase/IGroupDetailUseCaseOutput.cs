using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase
{
	/// <summary>
	/// GroupDetailUseCaseOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GroupDetailUseCaseOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGroupDetailUseCaseOutputInvoker")]
	public interface IGroupDetailUseCaseOutput : IJavaObject
	{
		/// <summary>
		/// Sets the group detail model.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setGroupDetailModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupDetailModel;)V", "GetSetGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGroupDetailUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetGroupDetailModel(Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel p0);
	}
}
