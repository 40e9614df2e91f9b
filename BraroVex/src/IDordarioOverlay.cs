using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// An overlay shown inside an AbsoluteLayout of a navigation page, with cancel and back-key
	/// handling.
	/// </summary>
	public interface IDordarioOverlay
	{
		/// <summary>
		/// オーバーレイを表示させる。
		/// </summary>
		void Show(DordarioNavigationPage aNavigation, AbsoluteLayout aParent);

		/// <summary>
		/// キャンセルボタンは Hide() を呼び出す
		/// 実装でオーバーライドしてください。
		/// </summary>
		void OnCancel();

		/// <summary>
		/// OS backkeyが押された時。
		/// </summary>
		/// <returns><c>true</c>は:受け付けた。</returns>
		bool SendBackButtonPressed();

		/// <summary>
		/// 画面遷移したときにキャンセル処理をコールするかどうか
		/// </summary>
		bool IsCancelAtPop();
	}
}
