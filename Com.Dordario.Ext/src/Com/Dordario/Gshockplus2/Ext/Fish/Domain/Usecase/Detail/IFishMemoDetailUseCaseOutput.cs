using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail
{
	/// <summary>
	/// FishMemoDetailUseCaseOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/fish/domain/usecase/detail/FishMemoDetailUseCaseOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailUseCaseOutputInvoker")]
	public interface IFishMemoDetailUseCaseOutput : IJavaObject
	{
		/// <summary>
		/// Setfishs the memo detail model.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setFishMemoDetailModel", "(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel;)V", "GetSetFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetFishMemoDetailModel(Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel p0);
	}
}
