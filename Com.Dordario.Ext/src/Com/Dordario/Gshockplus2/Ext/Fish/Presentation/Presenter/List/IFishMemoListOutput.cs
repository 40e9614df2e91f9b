using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.List
{
	/// <summary>
	/// FishMemoListOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoListOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.List.IFishMemoListOutputInvoker")]
	public interface IFishMemoListOutput : IJavaObject
	{
		/// <summary>
		/// Sets the fish memo model list.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		/// <param name='p1'>
		/// P1.
		/// </param>
		[Register ("setFishMemoModelList", "(Ljava/util/List;I)V", "GetSetFishMemoModelList_Ljava_util_List_IHandler:Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.List.IFishMemoListOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetFishMemoModelList(IList<Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoModel> p0, int p1);
	}
}
