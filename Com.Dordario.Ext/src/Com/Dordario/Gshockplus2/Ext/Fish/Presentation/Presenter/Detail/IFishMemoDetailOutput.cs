using System;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Detail
{
	/// <summary>
	/// FishMemoDetailOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/fish/presentation/presenter/detail/FishMemoDetailOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Detail.IFishMemoDetailOutputInvoker")]
	public interface IFishMemoDetailOutput : IJavaObject
	{
		/// <summary>
		/// Finishs the output GP xfile.
		/// </summary>
		/// <param name='p0'>
		/// If set to <c>true</c> p0.
		/// </param>
		/// <param name='p1'>
		/// P1.
		/// </param>
		[Register ("finishOutputGPXfile", "(ZLandroid/net/Uri;)V", "GetFinishOutputGPXfile_ZLandroid_net_Uri_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Detail.IFishMemoDetailOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void FinishOutputGPXfile(bool p0, Android.Net.Uri p1);

		/// <summary>
		/// Setfishs the memo detail model.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setFishMemoDetailModel", "(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel;)V", "GetSetFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Detail.IFishMemoDetailOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetFishMemoDetailModel(Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel p0);
	}
}
