using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase
{
	/// <summary>
	/// GroupListUseCaseOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GroupListUseCaseOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGroupListUseCaseOutputInvoker")]
	public interface IGroupListUseCaseOutput : IJavaObject
	{
		/// <summary>
		/// Sets the group list model.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setGroupListModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupListModel;)V", "GetSetGroupListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupListModel_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGroupListUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetGroupListModel(Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel p0);
	}
}
