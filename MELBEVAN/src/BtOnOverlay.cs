/*
 * Shows a popup overlay that lists registered watches, followed by a row for connecting a new
 * watch. Choosing another watch's row stores it in SelectWatch and raises ItemSelected. The
 * new-watch row stores null instead. Tapping the background, the row of the watch named by
 * BehindWatch, or pressing back plays the hide animation and then cancels the popup. LayoutContent
 * takes the overlay size and builds the close icon and a full-width tap area; the list panel is
 * built only if ListRegisteredWatch was set before that call. One tap recognizer is shared by
 * every close surface.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;

using Rectangle = Xamarin.Forms.Rectangle;

namespace MELBEVAN
{
	internal class BtOnOverlay : DordarioPopupBase
	{
		/// <summary>
		/// Client size of the overlay, stored by LayoutContent and used by RestLayout for the label
		/// width and panel placement.
		/// </summary>
		private double mClientWidth;
		private double mClientHeight;
		TapGestureRecognizer mTapRecognizer;
		DordarioImage mBtnClose;

		AbsoluteLayout mAnimationLayout;

		/// <summary>
		/// Running counter appended to each watch row's AutomationId, so rows get suffixes 0, 1, 2
		/// in list order.
		/// </summary>
		int mAutomationID;

		internal event EventHandler ItemSelected;

		/// <summary>
		/// Identifier of the current watch; the row whose Identifier equals it shows a check mark
		/// and closes the popup instead of selecting.
		/// </summary>
		internal string BehindWatch { private get; set; }

		internal List<RegisteredWatch> ListRegisteredWatch { private get; set; }

		/// <summary>
		/// Null after the new-watch row is chosen, so ItemSelected handlers must treat null as
		/// "connect a new watch".
		/// </summary>
		internal IWatch SelectWatch { get; private set; }


		public BtOnOverlay()
		{
		}

		internal void LayoutContent(double aWidth, double aHeight)
		{
			mClientWidth = aWidth;
			// The status bar height is taken off here because TopMargin adds it back when
			// positioning children.
			mClientHeight = aHeight - DordarioViewConstants.STATUS_BAR_HEIGHT;

			CasioTheme theme = App.Model.AppTheme();
			BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_BACKGROUND);

			// A single recognizer is attached to both the full-screen box and the popup
			// background, so both close the overlay the same way.
			mTapRecognizer = new TapGestureRecognizer { AutomationId = "ATRecognizer_Close" };
			mTapRecognizer.Tapped += (sender, e) => {
				ExecErased();
			};

			mBtnClose = new DordarioImage { Source = theme.GetImageString(AppTheme.IMAGE_OVERLAY_CLOSE) };
			AbsoluteLayout.SetLayoutFlags(mBtnClose, AbsoluteLayoutFlags.None);
			// The 16x16 close icon sits 15 points in from the left and 15 below the top margin.
			AbsoluteLayout.SetLayoutBounds(mBtnClose, new Rectangle(15, TopMargin() + 15, 16, 16));
			Children.Add(mBtnClose);

			// Added after the close icon, so it is drawn above it and a tap on the icon lands here
			// and closes the overlay.
			BoxView bgView = new BoxView { AutomationId = "ATView_Close" };
			bgView.GestureRecognizers.Add(mTapRecognizer);
			AbsoluteLayout.SetLayoutFlags(bgView, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(bgView, new Rectangle(0, TopMargin(), 1, mClientHeight));
			Children.Add(bgView);

			// Without a list, only the close icon and tap area exist.
			if (ListRegisteredWatch != null) {
				RestLayout();
			}
		}

		private void RestLayout()
		{
			// Leaves 64 points above the panel and 38 below it inside the client height.
			double popupContentMaxHeight = mClientHeight - 64 - 38;

			CasioTheme theme = App.Model.AppTheme();

			StackLayout ListLayout = new StackLayout { Orientation = StackOrientation.Vertical, BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_POPUP), Spacing = 0 };
			AbsoluteLayout.SetLayoutFlags(ListLayout, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(ListLayout, new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));
			ListLayout.Children.Add(new DordarioSeparator());
			foreach (RegisteredWatch registeredWatch_ in ListRegisteredWatch) {
				ListLayout.Children.Add(CreateLineButton(registeredWatch_));
				ListLayout.Children.Add(new DordarioSeparator() { Margin = new Thickness(55, 0, 0, 0)});
			}
			ListLayout.Children.Add(CreateAnotherLineButton());
			ListLayout.Children.Add(new DordarioSeparator());

			// Each row is 44 high plus a 1.5 separator, one extra row is counted for the new-watch
			// button, and 0.5 is added. For example, 3 watches give 4 × 45.5 + 0.5 = 182.5.
			double listContentHeight = ((ListRegisteredWatch.Count + 1) * (44 + 1.5)) + 0.5;
			double popupHeight = Math.Min(popupContentMaxHeight, listContentHeight);
			double popupAreaHeightLimit = 31;
			// When the list is taller than the maximum, the panel is pinned 64 below the top and
			// the scroll view is capped. Otherwise its bottom ends 38 above the client bottom.
			// With mClientHeight 600 and 182.5 of rows, the top is TopMargin + 600 − 38 − 182.5 =
			// TopMargin + 379.5.
			double popupAreaTopMargin = TopMargin() + (popupContentMaxHeight < listContentHeight ? 64 : (mClientHeight - 38 - listContentHeight));
			// The panel starts 31 above the list so the title label fits in that strip, since the
			// scroll view is placed at y = 31 inside it.
			double popupLayoutAreaTranslateValue = popupAreaTopMargin - popupAreaHeightLimit;

			//背景タップ
			BoxView popupBackGround = new BoxView { AutomationId = "ATView_Popup" };
			popupBackGround.GestureRecognizers.Add(mTapRecognizer);
			AbsoluteLayout.SetLayoutFlags(popupBackGround, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(popupBackGround, new Rectangle(0, 0, 1, 1));

			// Input-transparent, so taps on the title reach popupBackGround and close the overlay.
			DordarioLabel backLabel = new DordarioLabel { AutomationId = "ATLabel_Text", InputTransparent = true, HorizontalTextAlignment = TextAlignment.Center, DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_MEDIUM), TextColor = theme.GetTextColor(AppTheme.COLOR_OVERLAY_POPUP), FontSize = 16, Ellipsize = DordarioLabel.DordarioLabelTruncate.End, Text = AppResources.previously_registered_watch};
			AbsoluteLayout.SetLayoutFlags(backLabel, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(backLabel, new Rectangle(0.5, 0, mClientWidth - 30, AbsoluteLayout.AutoSize));

			ScrollView popupScrollView = new ScrollView { Content = ListLayout };
			AbsoluteLayout.SetLayoutFlags(popupScrollView, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(popupScrollView, new Rectangle(0, popupAreaHeightLimit, 1, popupHeight));

			// Starts invisible; only ShowLayoutAnimation makes it appear.
			mAnimationLayout = new AbsoluteLayout { Opacity = 0 };
			mAnimationLayout.Children.Add(popupBackGround);
			mAnimationLayout.Children.Add(backLabel);
			mAnimationLayout.Children.Add(popupScrollView);

			AbsoluteLayout.SetLayoutFlags(mAnimationLayout, AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(mAnimationLayout, new Rectangle(0, popupLayoutAreaTranslateValue, 1, AbsoluteLayout.AutoSize));
			Children.Add(mAnimationLayout);
		}

		public override bool SendBackButtonPressed()
		{
			ExecErased();
			return true;
		}

		protected override void ShowAnimation()
		{
			ShowLayoutAnimation();
		}

		private void ShowLayoutAnimation()
		{
			Animation animation = new Animation();

			//閉じるボタン
			mBtnClose.Opacity = 0;
			Action<double> uCloseOpacityCallback = v => mBtnClose.Opacity = v;
			// The close icon fades in first; the panel fades and slides in later on the same 800
			// ms timeline.
			AnimUtils.AddAnimation(animation, uCloseOpacityCallback, 800, 0, 100, 0, 1, Easing.Linear);
			//上パネル
			mAnimationLayout.Opacity = 0;
			Action<double> uPopupOpacityCallback = v => mAnimationLayout.Opacity = v;
			AnimUtils.AddAnimation(animation, uPopupOpacityCallback, 800, 600, 200, 0, 1, Easing.Linear);
			// Starting one panel height down, the panel slides up to its laid-out position while
			// fading in.
			mAnimationLayout.TranslationY = mAnimationLayout.Height;
			Action<double> uPopupTranslationYCallback = v => mAnimationLayout.TranslationY = v;
			AnimUtils.AddAnimation(animation, uPopupTranslationYCallback, 800, 600, 200, mAnimationLayout.Height, 0, Easing.Linear);

			// Runs as one 800 ms animation with a 20 ms frame rate; the hide animation uses the
			// same name.
			animation.Commit(this, "ANIMATION_VIEW", 20, 800, Easing.Linear, null, null);
		}

		/// <summary>
		/// Async void, so callers return at once; the 800 ms wait matches the committed animation
		/// length before ExecCancel runs.
		/// </summary>
		protected override async void ExecErased()
		{
			HideLayoutAnimation();
			//animation中の処理を防ぐため、アニメーション完了まで処理を待つ。
			await Task.Delay(800);
			ExecCancel();
		}

		private void HideLayoutAnimation()
		{
			Animation animation = new Animation();

			//上パネル
			mAnimationLayout.Opacity = 1;
			Action<double> uPopupOpacityCallback = v => mAnimationLayout.Opacity = v;
			AnimUtils.AddAnimation(animation, uPopupOpacityCallback, 800, 0, 200, 1, 0, Easing.Linear);
			mAnimationLayout.TranslationY = 0;
			Action<double> uPopupTranslationYCallback = v => mAnimationLayout.TranslationY = v;
			// Reverses the show: the panel slides down by its own height while fading out.
			AnimUtils.AddAnimation(animation, uPopupTranslationYCallback, 800, 0, 200, 0, mAnimationLayout.Height, Easing.Linear);

			//閉じるボタン
			mBtnClose.Opacity = 1;
			Action<double> uCloseOpacityCallback = v => mBtnClose.Opacity = v;
			// The close icon fades out last, at the end of the 800 ms timeline.
			AnimUtils.AddAnimation(animation, uCloseOpacityCallback, 800, 700, 100, 1, 0, Easing.Linear);

			animation.Commit(this, "ANIMATION_VIEW", 20, 800, Easing.Linear, null, null);
		}

		private DordarioSettingLineButton CreateLineButton(RegisteredWatch aRegisteredWatch)
		{
			CasioTheme theme = App.Model.AppTheme();

			StackLayout StackBtnCell = new StackLayout { Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center };
			//画像
			StackBtnCell.Children.Add(new DordarioImage { Style = SettingsStyle.SettingCellImageStyle(), Source = GarrezoAppPage.ImageOfWatchModel(theme, aRegisteredWatch.WatchModel) });
			StackBtnCell.Children.Add(new DordarioLabel { AutomationId = "ATLabel_Watch" + mAutomationID, Style = SettingsStyle.SettingCellNameStyle(), TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT), Text = aRegisteredWatch.NickName });
			//チェック
			StackBtnCell.Children.Add(new DordarioImage { VerticalOptions = LayoutOptions.Center, Margin = new Thickness(5, 0, 0, 0), Source = theme.GetImageString(AppTheme.IMAGE_CELL_CHECK), IsVisible = CheckIsVisible(aRegisteredWatch.Identifier) });

			AbsoluteLayout.SetLayoutFlags(StackBtnCell, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(StackBtnCell, new Rectangle(0, 0, 1, 1));

			DordarioSettingLineButton btnCell = new DordarioSettingLineButton { AutomationId = "ATButton_Watch" + mAutomationID, Style = SettingsStyle.SettingCellSingleStyle() };
			btnCell.Children.Add(StackBtnCell);
			// Other watches select on click, while the current watch's row only closes the popup.
			if (!CheckIsVisible(aRegisteredWatch.Identifier)) {
				btnCell.Clicked += (sender, e) => {
					// Each handler captures its own aRegisteredWatch, so the clicked row decides
					// what is stored.
					SelectWatch = aRegisteredWatch;
					ItemSelected?.Invoke(this, new EventArgs());
				};
			} else {
				btnCell.Clicked += (sender, e) => {
					ExecErased();
				};
			}

			// Incremented after both the label and button ids have used the same value.
			mAutomationID++;

			return btnCell;
		}

		/// <summary>
		/// Builds the fixed last row for connecting a new watch; its AutomationIds carry no
		/// counter.
		/// </summary>
		private DordarioSettingLineButton CreateAnotherLineButton()
		{
			CasioTheme theme = App.Model.AppTheme();

			StackLayout StackBtnCell = new StackLayout { Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center };
			//画像
			StackBtnCell.Children.Add(new DordarioImage { Style = SettingsStyle.SettingCellImageStyle(), Source = theme.GetImageString(AppTheme.IMAGE_WATCH_ADD_WATCH) });
			StackBtnCell.Children.Add(new DordarioLabel { AutomationId = "ATLabel_NewWatch", Style = SettingsStyle.SettingCellNameStyle(), TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT), Text = AppResources.connect_to_new_watch });
			//チェック
			//no image

			AbsoluteLayout.SetLayoutFlags(StackBtnCell, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(StackBtnCell, new Rectangle(0, 0, 1, 1));

			DordarioSettingLineButton btnCell = new DordarioSettingLineButton { AutomationId = "ATButton_NewWatch", Style = SettingsStyle.SettingCellSingleStyle() };
			btnCell.Children.Add(StackBtnCell);
			btnCell.Clicked += (sender, e) => {
				SelectWatch = null;
				ItemSelected?.Invoke(this, new EventArgs());
			};

			return btnCell;
		}

		private bool CheckIsVisible(string aRegisteredWatchIdentifier)
		{
			// Plain string equality: if BehindWatch is null, only a watch with a null Identifier
			// would match.
			return aRegisteredWatchIdentifier == BehindWatch;
		}

		private double TopMargin()
		{
			// Vertical origin of overlay content: the navigation page's top content margin plus
			// the status bar.
			return DordarioNavigationPage.ContentsAreaMargin.Top + DordarioViewConstants.STATUS_BAR_HEIGHT;
		}
	}

}
