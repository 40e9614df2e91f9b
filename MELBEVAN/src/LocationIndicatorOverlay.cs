/*
 * Full-screen overlay shown while location is being determined: a dimmed background with a
 * centered oval popup holding a two-line message. The constructor builds and positions everything
 * once from the navigation contents area. Show attaches it to a parent layout and blocks user
 * interaction on the navigation page; OnCancel restores interaction and drops both references.
 */
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;
using SyraZo;

namespace MELBEVAN
{
	/// <summary>
	/// 位置測位中オーバーレイ
	/// </summary>
	internal class LocationIndicatorOverlay : AbsoluteLayout, IDordarioOverlay
	{
		private AbsoluteLayout mParent;
		private DordarioNavigationPage mNavigation;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public LocationIndicatorOverlay()
		{
			var bgHeight = App.Model.Navigation.ContentsArea.Height - 38.0;
			// 文字が見切れないように上部の高さを取る
			var centerY = TopMargin() + bgHeight / 2.0;
			var theme = App.Model.AppTheme();
			BackgroundColor = App.Model.AppTheme ().GetBackgroundColor(AppTheme.COLOR_OVERLAY_BACKGROUND);
			// Covers the whole parent: origin 0,0 with proportional size 1 by 1.
			AbsoluteLayout.SetLayoutFlags(this, AbsoluteLayoutFlags.SizeProportional);
			AbsoluteLayout.SetLayoutBounds (this, new Rectangle (0.0, 0.0, 1.0, 1.0));

			// ポップアップウィンドウ本体背景　※真っ黒だがAlpha値で枠の見た目を再現
			var popupBackView = new DordarioShapeView() {
                Shape = DordarioShapeView.ShapeType.Oval,
                BackgroundColor =　Color.FromHex("#80000000"),
                Color = Color.FromHex("#01AA59"),
                BorderWidth = 1.0,
            };
			Children.Add(popupBackView);

			// テキスト部
			var contentsLabel = new DordarioLabel() {
				AutomationId = "ATLabel_LocationIndicator",
				DesignFont = theme.GetDesignFont (AppTheme.FONT_ALPHA_REGULAR),
				TextColor = theme.GetTextColor (AppTheme.COLOR_POPUP_TEXT),
				FontSize = 14,
				LineSpacingExtra = 3,
				Text = AppResources.location_indicator_operating + "\n" + AppResources.this_function_closes_automatically_after_3_minutes,
			};
			Children.Add(contentsLabel);

			// Height measured at the same fixed 230 width the label is laid out with, so the popup
			// size follows the wrapped text.
			double contentsLabelHeight = DependencyService.Get<IDependencyUtils> ().GetHeight2 (contentsLabel, 230);	
			AbsoluteLayout.SetLayoutFlags(contentsLabel, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(contentsLabel, new Rectangle(0.5, centerY - (contentsLabelHeight / 2.0), 230, AbsoluteLayout.AutoSize));

			// The popup is 30 taller than the label and shares its center: e.g. a label height of
			// 40 gives a 70-high popup starting 35 above centerY, leaving 15 above and below the
			// text.
			double bgHeight2 = contentsLabelHeight + 30;
			AbsoluteLayout.SetLayoutFlags(popupBackView, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(popupBackView, new Rectangle(0.5, centerY - (bgHeight2 / 2.0), 260, bgHeight2));
		}

		/// <summary>
		/// TopMarginプロパティ
		/// </summary>
		private double TopMargin()
		{
			return DordarioNavigationPage.ContentsAreaMargin.Top + DordarioViewConstants.STATUS_BAR_HEIGHT;
		}

		#region IDordarioOverlay implementation

		bool IDordarioOverlay.IsCancelAtPop()
		{
			return true;
		}

		void IDordarioOverlay.OnCancel()
		{
			// Re-enables interaction that Show turned off; if Show stored no navigation page,
			// there is nothing to restore.
			if (mNavigation != null) {
				mNavigation.IsUserInteractionEnable = true;
			}
			this.mParent = null;
			this.mNavigation = null;
		}

		void IDordarioOverlay.Show(DordarioNavigationPage aNavigation, AbsoluteLayout aParent)
		{
			this.mNavigation = aNavigation;
			this.mParent = aParent;
			// Adds itself and locks interaction only when both arguments are given; the references
			// are stored either way.
			if (mNavigation != null && mParent != null) {
				mParent.Children.Add (this);
				mNavigation.IsUserInteractionEnable = false;
			}
		}

		bool IDordarioOverlay.SendBackButtonPressed()
		{
			return true;
		}

		#endregion
	}
}
