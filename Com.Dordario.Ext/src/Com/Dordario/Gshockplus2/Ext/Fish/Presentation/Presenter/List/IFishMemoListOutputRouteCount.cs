using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.List
{
	/// <summary>
	/// RouteCount.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoListOutput$RouteCount", "", "Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.List.IFishMemoListOutputRouteCountInvoker")]
	public interface IFishMemoListOutputRouteCount : IJavaObject
	{

		/// <summary>
		/// Sets the route count.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setRouteCount", "(I)V", "GetSetRouteCount_IHandler:Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.List.IFishMemoListOutputRouteCountInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetRouteCount(int p0);
	}
}
