/*
 * Shows the home-time and world-time cities of the current watch under a watch image, and runs a
 * timed preview that swaps the two cities before they are written to a connected watch.
 * InitContent builds every view once, and LayoutContents places it. The appearing and transition
 * hooks then set opacities by connection state: a connected watch gets full opacity and two short
 * separators, and a disconnected one gets half-dimmed city views and one centre separator. A swap
 * tap plays a 6.5 s preview and records every view it touches in three lists, and a non-empty
 * mFadedInViews is the swap state. Send writes to the watch behind an overlay and plays a finish
 * animation when the write succeeds. Cancel or Back plays a cancel animation, and any interruption
 * calls RevertViewsAfterSwapAnimation. Clocks are registered with CardNavigation, and the order is
 * always to stop the updater, unregister, register again, then restart.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

using SyraZo;
using BraroVex;

using Xamarin.Forms;

using MELBEVAN.Resx;

namespace MELBEVAN
{
	/// <summary>
	/// Each view is wrapped in a CardItemElement and added to the inherited Elements list in
	/// InitContent. LayoutContents later finds it again by view through FindElement, so any new
	/// view must be added there before it can be laid out.
	/// </summary>
	class HomeWorldtimeCardQXVN9 : CardItem
	{
		/// <summary>
		/// The watch is asked for again on each use rather than cached. Its runtime type,
		/// ConnectingWatch or RegisteredWatch, decides between connected and registered-only
		/// behaviour throughout the card.
		/// </summary>
		IWatchProvider mWatchProvider = null;

		/// <summary>
		/// The world-time city view is created with the flag false. It shares the full-row bounds
		/// with the home view.
		/// </summary>
		HomeWorldtimeCityInfoViewQXVN9 mWtInfoView;
		/// <summary>
		/// The home-time city view is created with the flag true and laid out over the same row as
		/// the world view.
		/// </summary>
		HomeWorldtimeCityInfoViewQXVN9 mHtInfoView;

		/// <summary>
		/// Upper short separator, shown only while connected.
		/// </summary>
		BoxView mWtHtSeparator1;
		/// <summary>
		/// Lower short separator, shown only while connected.
		/// </summary>
		BoxView mWtHtSeparator2;
		/// <summary>
		/// Tall centre separator, shown only while disconnected, so it is the opposite of the two
		/// above.
		/// </summary>
		BoxView mWtHtSeparator3;

		/// <summary>
		/// The translucent backing behind both halves of the city row.
		/// </summary>
		BoxView mWtHtInfoViewBg;

		/// <summary>
		/// Starts the swap preview. Its opacity and visibility follow the connection state.
		/// </summary>
		DordarioImageButton mSwapButton;
		/// <summary>
		/// A transparent hit area over the left half of the row. RefreshCityInfo makes it visible
		/// and tappable only while connected.
		/// </summary>
		DordarioButton mWorldtimeButton;
		/// <summary>
		/// Sends the previewed swap. It rests just below the card and slides up into view at the
		/// end of the preview.
		/// </summary>
		DordarioButton mSendButton;

		/// <summary>
		/// The cancel button and the message label are visible only during the swap preview.
		/// </summary>
		DordarioButton mCancelButton;
		DordarioLabel mMessageLabel;

		/// <summary>
		/// Laid out one card height below the card. During the swap it is lifted up by translation
		/// and faded in as the swap screen's backdrop.
		/// </summary>
		BoxView mMaskView;

		/// <summary>
		/// Holds the screen capture that the cancel animation fades over the restored views.
		/// </summary>
		DordarioImage mCancelView;

		/// <summary>
		/// Non-null from a send until the write response hides it or the card starts to disappear.
		/// </summary>
		LoadingOverlay mOverlay;

		CardNavigationControl mCardNavigation;


		/// <summary>
		/// Recomputed on each read from the navigation's content area, so layout follows the
		/// current size.
		/// </summary>
		private double SCREEN_HEIGHT
		{
			// The card height is the content area minus the status bar and two fixed bars of 41
			// and 39.
			get { return App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT - 41 - 39; }
		}

		/// <summary>
		/// Becomes true when ExecuteSwapHtWtAnimation fills mFadedInViews, and false again when
		/// finish, cancel or revert clears the list. Every swap guard in the card tests this.
		/// </summary>
		private bool IsInSwapCity { get { return mFadedInViews.Count > 0; } }


		/// <summary>
		/// The info views are created in InitContent while mCardNavigation is still null. This
		/// setter is what passes them the real navigation.
		/// </summary>
		public override CardNavigationControl CardNavigation
		{
			get
			{
				return mCardNavigation;
			}
			set
			{
				mCardNavigation = value;
				mHtInfoView.CardNavigation = mCardNavigation;
				mWtInfoView.CardNavigation = mCardNavigation;
			}
		}

		/// <summary>
		/// Returns null without a provider. Each read calls GetWatch again, so two reads in one
		/// method may return different objects.
		/// </summary>
		internal IWatch Watch
		{
			get
			{
				if (mWatchProvider != null)
				{
					return mWatchProvider.GetWatch();
				}
				return null;
			}
		}

		/// <summary>
		/// InitContent runs last, after the title and the three animation durations are set.
		/// </summary>
		public HomeWorldtimeCardQXVN9(IWatchProvider watchProvider, GarrezoAppPage owner)
		{
			mWatchProvider = watchProvider;

			TabTitle = AppResources.world_time_big;

			SwipeAnimDuration = 400;
			PageShowAnimDuration = 300;
			PageHideAnimDuration = 0;

			InitContent();
		}

		/// <summary>
		/// Creates each view once and adds it to Elements. Only the mask is flagged IsBehindWatch.
		/// </summary>
		private void InitContent()
		{
			Log.Debug("", "HomeWorldtimeCardQXVN9.InitContent()");

			CasioTheme theme = App.Model.AppTheme();

			//===========================
			// BackgroundView
			//===========================
			mMaskView = new BoxView { BackgroundColor = Color.FromHex("#f4f4f4"), InputTransparent = true }; // デフォルトテーマはTabBarと同色
			// The mask is the only element flagged as behind the watch.
			Elements.Add(new CardItemElement { View = mMaskView, IsBehindWatch = true });

			//===========================
			// BackgroundView
			//===========================
			mWtHtInfoViewBg = new BoxView { BackgroundColor = Color.FromHex("#B3FFFFFF"), InputTransparent = true };
			// Input-transparent, so taps pass through it to the buttons.
			Elements.Add(new CardItemElement { View = mWtHtInfoViewBg });

			//===========================
			// Separator View
			//===========================
			Color separatorColor = Color.FromHex("#666666");
			// All three separators are input-transparent. The third uses its own colour.
			mWtHtSeparator1 = new BoxView { BackgroundColor = separatorColor, InputTransparent = true };
			Elements.Add(new CardItemElement { View = mWtHtSeparator1 });
			mWtHtSeparator2 = new BoxView { BackgroundColor = separatorColor, InputTransparent = true };
			Elements.Add(new CardItemElement { View = mWtHtSeparator2 });
			mWtHtSeparator3 = new BoxView { BackgroundColor = Color.FromHex("#80666666"), InputTransparent = true };
			Elements.Add(new CardItemElement { View = mWtHtSeparator3 });

			//===========================
			// Home(左)と World(右)を切り換えるボタン
			//===========================
			mHtInfoView = new HomeWorldtimeCityInfoViewQXVN9(mCardNavigation, true);
			mHtInfoView.InputTransparent = true;        // 左タッチで普通にワールドタイムへ遷移できるように透過させる
			Elements.Add(new CardItemElement { View = mHtInfoView });

			// Unlike the home view, this view takes input.
			mWtInfoView = new HomeWorldtimeCityInfoViewQXVN9(mCardNavigation, false);
			Elements.Add(new CardItemElement { View = mWtInfoView });
			// Bounds come later in LayoutContents, set to the left half of the city row.
			mWorldtimeButton = new DordarioButton { AutomationId = "ATImage_Disclosure", BackgroundColor = Color.Transparent };
			mWorldtimeButton.Clicked += MWorldtimeButton_Clicked;
			Elements.Add(new CardItemElement { View = mWorldtimeButton });

			//===========================
			// Sendボタン
			//===========================
			mSendButton = new DordarioButton
			{
				AutomationId = "ATButton_Send",
				Style = SettingsStyle.SettingButtonStyle(),
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
				FontSize = 14,
				TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				Source = theme.GetImageString(AppTheme.IMAGE_SEND_WATCH_ANALOG),
				Text = AppResources.send_setting_to_watch
			};
			// Handled only when a connected watch is present.
			mSendButton.Clicked += MSendButton_Clicked;
			Elements.Add(new CardItemElement { View = mSendButton });

			//===========================
			// CancelButton
			//===========================
			mCancelButton = new DordarioButton
			{
				AutomationId = "ATButton_Cancel",
				BackgroundColor = Color.Transparent,
				Text = AppResources.cancel,
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				FontSize = 13,
				VerticalTextAlignment = Xamarin.Forms.TextAlignment.Start,  // デフォルトだと下寄せになるので
				HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Start,    // デフォルトだと下寄せになるので
				HeightRequest = 65,   // アイコンも入った高さ決め打ちで
				Spacing = 0
			};
			// Also invoked by OnBackButtonPressed with null arguments, so the handler must not use
			// them.
			mCancelButton.Clicked += MCancelButton_Clicked;
			Elements.Add(new CardItemElement { View = mCancelButton });

			//===========================
			// Message
			//===========================
			mMessageLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_Guide",
				Text = AppResources.switch_between_main_time_and_world_time,
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				FontSize = 12,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Start,
				InputTransparent = true
			};
			// Input-transparent, so it never blocks taps on the swap screen.
			Elements.Add(new CardItemElement { View = mMessageLabel });

			//===========================
			// MSwapButton
			//===========================
			mSwapButton = new DordarioImageButton
			{
				AutomationId = "ATButton_Swap",
				Source = "cmn_button_exchange_time",
				WidthRequest = 22,
				HeightRequest = 22,
				Padding = new Thickness(11, 11),
			};
			// Preview starts only for a connected watch that supports swapping.
			mSwapButton.Clicked += MSwapButton_Clicked;
			Elements.Add(new CardItemElement { View = mSwapButton });

			//===========================
			// Swapキャンセルビュー
			//===========================
			mCancelView = new DordarioImage
			{
				Opacity = 0,
				IsVisible = false
			};
			// Starts hidden and fully transparent. Only the cancel animation shows it.
			Elements.Add(new CardItemElement { View = mCancelView });
		}

		/// <summary>
		/// Base layout runs first, then each element's bounds are set from parentWidth. The city
		/// row is two halves of 152 centred on the screen. For example, a width of 375 gives a
		/// margin of (375 - 304) / 2 = 35.5.
		/// </summary>
		public override void LayoutContents(double parentWidth, double parentHeight)
		{
			Log.Debug("", "HomeWorldtimeCardQXVN9.LayoutContents({0}, {1})", parentWidth, parentHeight);

			base.LayoutContents(parentWidth, parentHeight);

			//===========================
			// Watch
			//===========================
			double watchWidth = CardNavigation.WatchView.BODY_WIDTH;
			double watchHeight = CardNavigation.WatchView.BODY_HEIGHT;
			// Centres the watch body horizontally.
			double watchX = (parentWidth - watchWidth) / 2;
			// The watch is centred at 30% of the screen height below the status bar and the 41
			// bar.
			double watchY = DordarioViewConstants.STATUS_BAR_HEIGHT + 41 + SCREEN_HEIGHT * 0.3 - watchHeight / 2;
			// WatchBounds is read again by the swap animation to work out how far to drop the
			// watch.
			WatchBounds = new Rectangle(watchX, watchY, watchWidth, watchHeight);

			double centerX = parentWidth / 2;

			//===========================
			// HtInfoView
			//===========================
			double halfX = 152;
			double infoViewHeight = 155;
			// This margin is used for the row, its backing and the world-time button.
			double margin = (parentWidth - halfX * 2) / 2;
			// The info row's bottom edge sits at 94% of the screen height.
			double infoViewY = DordarioViewConstants.STATUS_BAR_HEIGHT + 41 + SCREEN_HEIGHT * 0.94 - infoViewHeight;
			// Both info views share the full width of the two halves, plus 8.
			Rectangle htWtInfoViewBounds = new Rectangle(margin, infoViewY, halfX * 2 + 8, infoViewHeight);
			// The world view spans both halves plus 8, and its own layout positions its parts
			// within that width.
			FindElement(mWtInfoView).Bounds = htWtInfoViewBounds;

			// htViewBg covers only the left half and sizes the world-time button. wtViewBg covers
			// the full 304 width and sizes the backing.
			Rectangle htViewBg = new Rectangle(margin, infoViewY, halfX, infoViewHeight);
			Rectangle wtViewBg = new Rectangle(margin, infoViewY, halfX * 2, infoViewHeight);

			FindElement(mWtHtInfoViewBg).Bounds = wtViewBg;

			//===========================
			// Separator View
			//===========================
			Rectangle separatorRect1 = new Rectangle(centerX - 1, infoViewY + 18, 2, 38);
			// Each separator is 2 wide, centred on the screen's centre line by the offset of 1.
			FindElement(mWtHtSeparator1).Bounds = separatorRect1;

			// The second separator mirrors the first: 18 from the bottom, 38 long.
			Rectangle separatorRect2 = new Rectangle(centerX - 1, infoViewY + infoViewHeight - 18 - 38, 2, 38);
			// With a row height of 155, this separator starts 155 - 18 - 38 = 99 below the row
			// top.
			FindElement(mWtHtSeparator2).Bounds = separatorRect2;

			// The disconnected separator is 120 tall and centred vertically in the row.
			Rectangle separatorRect3 = new Rectangle(centerX - 1, infoViewY + (infoViewHeight - 120) / 2, 2, 120);
			// With a row height of 155, the top is (155 - 120) / 2 = 17.5 below the row top.
			FindElement(mWtHtSeparator3).Bounds = separatorRect3;

			//===========================
			// Home(左)と World(右)を切り換えるボタン
			//===========================
			FindElement(mWorldtimeButton).Bounds = htViewBg;

			//===========================
			// Connectedによるレイアウト変更
			//===========================
			ChangeConnectedLayout();

			//===========================
			// SwapButton
			//===========================
			double swapButtonSize = 44;
			// The 44-square swap button is centred in the row. For example, with a height of 155
			// it sits (155 - 44) / 2 = 55.5 below the row top.
			double swapButtonX = (parentWidth - swapButtonSize) / 2;
			double swapButtonY = infoViewY + (infoViewHeight - swapButtonSize) / 2;
			Rectangle swapButtonBounds = new Rectangle(swapButtonX, swapButtonY, swapButtonSize, swapButtonSize);
			FindElement(mSwapButton).Bounds = swapButtonBounds;

			// The home view gets the same bounds as the world view, so both lay out against the
			// same 312 width.
			FindElement(mHtInfoView).Bounds = htWtInfoViewBounds;
			mHtInfoView.LayoutContents(htWtInfoViewBounds.Width);

			mWtInfoView.LayoutContents(htWtInfoViewBounds.Width);

			//===========================
			// Sendボタン
			//===========================
			double sendButtonHeight = 65;
			// The send button starts just below the card and slides up by its own height during
			// the swap.
			FindElement(mSendButton).Bounds = new Rectangle(0, parentHeight, parentWidth, sendButtonHeight);

			//===========================
			// CancelButton
			//===========================
			double buttonY = 0;
			// The cancel button sits at the top left, just under the status bar, and takes its
			// natural size.
			buttonY += DordarioViewConstants.STATUS_BAR_HEIGHT;
			FindElement(mCancelButton).Bounds = new Rectangle(15, buttonY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);

			//===========================
			// Message
			//===========================
			double y = 80 + DordarioViewConstants.STATUS_BAR_HEIGHT;
			// On 4:3 screens the message is raised by 30 to fit.
			if (App.ScreenType == App.AppScreenType.ScreenType4_3)
			{
				y -= 30;
			}
			// A 15 margin on each side gives the label the width parentWidth - 30.
			FindElement(mMessageLabel).Bounds = new Rectangle(15, y, parentWidth - 30, AbsoluteLayout.AutoSize);

			//===========================
			// BackgroundView
			//===========================
			FindElement(mMaskView).Bounds = new Rectangle(0, parentHeight, parentWidth, parentHeight);

			//===========================
			// Swapキャンセルビュー
			//===========================
			FindElement(mCancelView).Bounds = new Rectangle(0, 0, parentWidth, parentHeight);
		}

		/// <summary>
		/// Order matters here. Leftover swap state is reverted before RefreshCityInfo re-registers
		/// the clocks, and the swap-only views are made transparent before the card shows.
		/// </summary>
		public override void OnAppearingStarted(bool isPageTransition = false)
		{
			Log.Debug("", "HomeWorldtimeCardQXVN9.OnAppearingStarted({0})", isPageTransition);

			base.OnAppearingStarted(isPageTransition);

			// Leftover swap state from an interrupted preview is cleared before the card appears
			// again.
			if (IsInSwapCity)
			{
				RevertViewsAfterSwapAnimation();
			}

			RefreshCityInfo();

			// The swap-only views are hidden by opacity here. Their IsVisible is cleared in
			// OnAppearingFinished.
			mCancelButton.Opacity = 0;
			mMaskView.Opacity = 0;
			mMessageLabel.Opacity = 0;

			mCancelView.IsVisible = false;

			if (isPageTransition)
			{
				// The watch face mode is switched directly only on a page transition. Otherwise
				// the transition animation handles it.
				CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);
			}

			// The static battery level is shown only when no watch is connected.
			if (!(mWatchProvider.GetWatch() is ConnectingWatch))
			{
				CardNavigation.WatchView.AdjustBatteryLevel(WatchConstants.BatteryLevel.Level5);
			}
		}

		/// <summary>
		/// Once the card is fully shown, the swap-only views are removed from the visual tree. The
		/// swap button is shown only for a connected watch.
		/// </summary>
		public override void OnAppearingFinished()
		{
			Log.Debug("", "HomeWorldtimeCardQXVN9.OnAppearingFinished()");

			base.OnAppearingFinished();

			mCancelButton.IsVisible = false;
			mMessageLabel.IsVisible = false;

			mMaskView.IsVisible = false;

			bool isConnected = Watch is ConnectingWatch;
			mSwapButton.IsVisible = isConnected;
		}

		/// <summary>
		/// Undoes what MSendButton_Clicked set up, so a pending write no longer acts on a card that
		/// is leaving.
		/// </summary>
		public override void OnDisappearingStarted(bool isPageTransition = false)
		{
			Log.Debug("", "HomeWorldtimeCardQXVN9.OnDisappearingStarted()");

			base.OnDisappearingStarted(isPageTransition);

			// OnWriteResponseの登録解除
			ConnectingWatch connectedWatch = this.Watch as ConnectingWatch;
			if (connectedWatch != null)
			{
				// Removing a handler that was never added has no effect, so this runs even when no
				// send is pending.
				connectedWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}

			if (mOverlay != null)
			{
				// Nulling the field makes Watch_OnWriteResponse skip its overlay and finish steps
				// if a response still arrives.
				CardNavigation.Owner.Navigation.HideOverlay(mOverlay);
				mOverlay = null;
			}
		}

		/// <summary>
		/// A preview left open when the card finishes disappearing is reverted at once, with no
		/// animation.
		/// </summary>
		public override void OnDisappearingFinished()
		{
			Log.Debug("", "HomeWorldtimeCardQXVN9.OnDisappearingFinished()");

			base.OnDisappearingFinished();

			if (IsInSwapCity)
			{
				RevertViewsAfterSwapAnimation();
			}
		}

		/// <summary>
		/// Back is taken over only when this card is current and a preview is open. In every other
		/// case the base class decides.
		/// </summary>
		public override bool OnBackButtonPressed()
		{
			bool ret = false;

			if (CardNavigation.CurrentCard == this)
			{
				if (IsInSwapCity)
				{
					// Back during the swap preview acts as Cancel and is consumed.
					MCancelButton_Clicked(null, null);
					ret = true;
				}
			}

			if (!ret)
			{
				ret = base.OnBackButtonPressed();
			}
			return ret;
		}

		/// <summary>
		/// When appearing, every city-row view and the watch start at opacity 0, and one 0 to 1
		/// value drives them. The connection state is read once, before the animation, so both
		/// callbacks use the same branch even if the state changes mid-fade.
		/// </summary>
		public override void InitTransitionAnimations(bool willAppear, bool aAnimate)
		{
			Log.Debug("", "HomeWorldtimeCardQXVN9.InitTransitionAnimations({0})", willAppear);

			base.InitTransitionAnimations(willAppear, aAnimate);

			bool isConnected = mWatchProvider.GetWatch() is ConnectingWatch;

			if (willAppear)
			{
				mWtInfoView.Opacity = 0;
				mHtInfoView.Opacity = 0;
				mWtHtInfoViewBg.Opacity = 0;
				mWtHtSeparator1.Opacity = 0;
				mWtHtSeparator2.Opacity = 0;
				mWtHtSeparator3.Opacity = 0;
				mSwapButton.Opacity = 0;

				// The shared watch view is faded along with this card's views.
				mCardNavigation.WatchView.Opacity = 0;

				// Prepares the watch face for the world-time-top mode that the fade blends toward.
				CardNavigation.WatchView.Prepare4Transition(WatchView.WatchMode.DordarioMenu_WorldTimeTop);

				CardAnimation animation = new CardAnimation(
					0,
					1,
					(double opacity) =>
					{
						// Connected state shows both full separators and the swap button.
						// Disconnected state dims the city views to half opacity and shows only
						// the centre separator.
						if (isConnected)
						{
							mWtInfoView.Opacity = opacity;
							mHtInfoView.Opacity = opacity;
							mWtHtInfoViewBg.Opacity = opacity;
							mWtHtSeparator1.Opacity = opacity;
							mWtHtSeparator2.Opacity = opacity;
							mWtHtSeparator3.Opacity = 0;
							mSwapButton.Opacity = opacity;
						}
						else
						{
							mWtInfoView.Opacity = 0.5 * opacity;
							mHtInfoView.Opacity = 0.5 * opacity;
							mWtHtInfoViewBg.Opacity = opacity;
							mWtHtSeparator1.Opacity = 0;
							mWtHtSeparator2.Opacity = 0;
							mWtHtSeparator3.Opacity = opacity;
							mSwapButton.Opacity = 0;
						}

						mCardNavigation.WatchView.Opacity = opacity;

						mCardNavigation.WatchView.FadeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop, opacity);
					},
					0,
					1,
					Easing.Linear,
					null,
					() =>
					{
						if (isConnected)
						{
							mWtInfoView.Opacity = 1;
							mHtInfoView.Opacity = 1;
							mWtHtInfoViewBg.Opacity = 1;
							mWtHtSeparator1.Opacity = 1;
							mWtHtSeparator2.Opacity = 1;
							mWtHtSeparator3.Opacity = 0;
							mSwapButton.Opacity = 1;
						}
						else
						{
							mWtInfoView.Opacity = 0.5;
							mHtInfoView.Opacity = 0.5;
							mWtHtInfoViewBg.Opacity = 1;
							mWtHtSeparator1.Opacity = 0;
							mWtHtSeparator2.Opacity = 0;
							mWtHtSeparator3.Opacity = 1;
							mSwapButton.Opacity = 0;
						}

						mCardNavigation.WatchView.Opacity = 1;

						mCardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);
					},
					false
				);

				// Registered with the page transition rather than started here.
				AddPageCardAnimation(animation);
			}
			else
			{
				// When disappearing, everything is hidden at once, with no animation.
				mWtInfoView.Opacity = 0;
				mHtInfoView.Opacity = 0;
				mWtHtInfoViewBg.Opacity = 0;
				mWtHtSeparator1.Opacity = 0;
				mWtHtSeparator2.Opacity = 0;
				mWtHtSeparator3.Opacity = 0;
				mSwapButton.Opacity = 0;

				mCardNavigation.WatchView.Opacity = 0;
			}
		}

		/// <summary>
		/// Sets the same end state as the appear fade's completion callback, reading the connection
		/// state again here. It also hides the cancel view.
		/// </summary>
		public override void OnTransitionAnimationFinished(bool willAppear)
		{
			base.OnTransitionAnimationFinished(willAppear);

			if (willAppear)
			{
				CardNavigation.WatchView.Opacity = 1;

				bool isConnected = mWatchProvider.GetWatch() is ConnectingWatch;

				if (isConnected)
				{
					mWtInfoView.Opacity = 1;
					mHtInfoView.Opacity = 1;
					mWtHtInfoViewBg.Opacity = 1;
					mWtHtSeparator1.Opacity = 1;
					mWtHtSeparator2.Opacity = 1;
					mWtHtSeparator3.Opacity = 0;
					mSwapButton.Opacity = 1;
				}
				else
				{
					mWtInfoView.Opacity = 0.5;
					mHtInfoView.Opacity = 0.5;
					mWtHtInfoViewBg.Opacity = 1;
					mWtHtSeparator1.Opacity = 0;
					mWtHtSeparator2.Opacity = 0;
					mWtHtSeparator3.Opacity = 1;
				}

				mCardNavigation.WatchView.Opacity = 1;

				mCardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);

				mCancelView.IsVisible = false;
			}
		}


		// 現在の接続状態に合わせてレイアウトを変更
		private void ChangeConnectedLayout()
		{
			// Only opacity changes here, so repeated calls give the same result. RefreshCityInfo,
			// the layout pass and each swap exit call it.
			bool isConnected = mWatchProvider.GetWatch() is ConnectingWatch;
			mWtHtSeparator1.Opacity = isConnected ? 1 : 0;
			mWtHtSeparator2.Opacity = isConnected ? 1 : 0;
			mWtHtSeparator3.Opacity = isConnected ? 0 : 1;
		}

		/// <summary>
		/// Chooses the city pair from a connected or registered watch and marks the card connected
		/// only for a ConnectingWatch. It then replaces both clock registrations while the updater
		/// is stopped.
		/// </summary>
		private void RefreshCityInfo()
		{
			City htCity = null;
			City wtCity = null;
			bool isConnected = false;

			// A RegisteredWatch supplies cities but leaves isConnected false, so its city views
			// are dimmed and the buttons disabled.
			if (Watch != null)
			{
				if (Watch is ConnectingWatch)
				{
					isConnected = true;
					ConnectingWatch connectingWatch = Watch as ConnectingWatch;
					htCity = connectingWatch.HTCity;
					wtCity = connectingWatch.WTCity;
				}
				else if (Watch is RegisteredWatch)
				{
					RegisteredWatch registeredWatch = Watch as RegisteredWatch;
					htCity = registeredWatch.HTCity;
					wtCity = registeredWatch.WTCity;
				}
			}

			// The updater's running state is saved so that it restarts only if it was already
			// running before the clocks were re-registered.
			bool isClockUpdaterRunning = CardNavigation.IsClockUpdaterRunning;
			CardNavigation.StopClockUpdater();

			// Unregistering first means each view is registered only once when it is registered
			// again below.
			CardNavigation.UnregisterClock(mHtInfoView);
			CardNavigation.UnregisterClock(mWtInfoView);

			// Both cities must be present. If either is missing, both views get fixed cities from
			// CityData by id instead.
			if (htCity != null && wtCity != null)
			{
				mHtInfoView.SetCity(htCity);
				mWtInfoView.SetCity(wtCity);

				CardNavigation.RegisterClock(mHtInfoView, htCity);
				CardNavigation.RegisterClock(mWtInfoView, wtCity);
			}
			else
			{
				//──────────────────────────────────
				// とりあえず、東京とＮＹを表示しておく
				//──────────────────────────────────
				City htCity_Dummy = CityData.Instance.GetCity(281);
				City wtCity_Dummy = CityData.Instance.GetCity(202);
				mHtInfoView.SetCity(htCity_Dummy);
				mWtInfoView.SetCity(wtCity_Dummy);
				CardNavigation.RegisterClock(mHtInfoView, htCity_Dummy);
				CardNavigation.RegisterClock(mWtInfoView, wtCity_Dummy);
			}



			// Each info view is told the connection state separately from its city.
			mHtInfoView.SetIsConnected(isConnected);
			mWtInfoView.SetIsConnected(isConnected);

			mSwapButton.Opacity = isConnected ? 1 : 0;

			ChangeConnectedLayout();

			// The world-time button is usable only while connected. Otherwise taps pass through
			// it.
			mWorldtimeButton.IsVisible = isConnected;
			mWorldtimeButton.InputTransparent = !isConnected;
			mSwapButton.Opacity = isConnected ? 1 : 0;

			// The updater restarts only if it was running on entry, so a call made while it is
			// stopped leaves it stopped.
			if (isClockUpdaterRunning)
			{
				CardNavigation.StartClockUpdater();
			}
		}


		/// <summary>
		/// Opens the world-time page, but not during a swap preview.
		/// </summary>
		private void MWorldtimeButton_Clicked(object sender, EventArgs e)
		{
			if (this.IsInSwapCity)
				return;        // Swap中は動作しない
			// The world-time page opens only with a connected watch.
			if (this.Watch as ConnectingWatch != null)
			{
				WorldtimePage page = new WorldtimePage();
				CardNavigation.Owner.Navigation.Push(page);
			}
		}

		/// <summary>
		/// This is async void because it awaits the alert. Nothing happens when no watch is
		/// connected.
		/// </summary>
		private async void MSwapButton_Clicked(object sender, EventArgs e)
		{
			ConnectingWatch connectingWatch = this.mWatchProvider.GetWatch() as ConnectingWatch;


			if (connectingWatch != null)
			{
				// Watches that do not support swapping show an alert and do not enter the preview.
				if (!connectingWatch.EnabledSwapHTWTCity)
				{
					await this.CardNavigation.Owner.DisplayAlert("", AppResources.city_swapping_is_not, AppResources.ok);
					return;
				}

				// A second tap while the preview runs is ignored.
				if (!this.IsInSwapCity)
				{
					ExecuteSwapHtWtAnimation();
				}
			}
		}


		/// <summary>
		/// Shows a blocking overlay and subscribes to the write response before starting the write.
		/// A response raised during WriteSwapHTWTCity is therefore still caught.
		/// </summary>
		private void MSendButton_Clicked(object sender, EventArgs e)
		{
			ConnectingWatch connectingWatch = this.Watch as ConnectingWatch;
			if (connectingWatch != null)
			{
				this.mOverlay = new LoadingOverlay();
				CardNavigation.Owner.Navigation.ShowOverlay(mOverlay);

				// オンラインのときだけフックする...
				connectingWatch.OnWriteResponse += Watch_OnWriteResponse;
				connectingWatch.WriteSwapHTWTCity();
			}
		}

		/// <summary>
		/// Handles the answer to the swap write sent by MSendButton_Clicked.
		/// </summary>
		private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
		{
			// The write response is shared with other targets, so only the swap write is handled
			// here, and the handler removes itself once that write answers.
			if (e.Target != WatchConstants.GattTarget.SwapHTWTCity)
			{
				return;
			}

			// 書き込み完了したらフック外して...
			ConnectingWatch connectingWatch = Watch as ConnectingWatch;
			if (connectingWatch != null)
			{
				connectingWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}

			// The overlay may already be gone if the card disappeared, in which case the finish
			// animation does not run.
			if (mOverlay != null)
			{
				// On failure the overlay is hidden but no finish animation runs. The preview stays
				// open, so the user can send again or cancel.
				bool isSuccess = e.Result == WatchConstants.GattResult.Success;


				mOverlay.RequestHide(
					() =>
					{
						CardNavigation.Owner.Navigation.HideOverlay(this.mOverlay);
						this.mOverlay = null;

						if (isSuccess)
							ExecuteSwapHtWtFinishAnimation();
					},
					isSuccess
				);
			}
		}

		/// <summary>
		/// Cancel does nothing unless a preview is open.
		/// </summary>
		private void MCancelButton_Clicked(object sender, EventArgs e)
		{
			if (!this.IsInSwapCity)
			{
				return;
			}

			ExecuteSwapHtWtCancelAnimation();
		}




		#region アニメーションの実装

		/// <summary>
		/// The names are returned by Owner.StartAnimation and set to null in each completion
		/// callback. OnAnimationAborted compares against them.
		/// </summary>
		private string mSwapAnimName;
		/// <summary>
		/// This name is shared by both the finish animation and the cancel animation, so an abort
		/// of either one reverts the views.
		/// </summary>
		private string mSwapFinishAnimName;

		/// <summary>
		/// These hold clones of the watch's world and home cities taken when the preview starts.
		/// They are set to null whenever the swap ends.
		/// </summary>
		private City mWtCityForSwap;
		private City mHtCityForSwap;


		/// <summary>
		/// Views that the preview fades out and that every exit path sets back to opacity 1.
		/// </summary>
		private List<View> mFadedOutViews = new List<View>();		// 順番に意味はない
		/// <summary>
		/// Views that the preview fades in and that every exit path sets back to 0. This list's
		/// count defines IsInSwapCity.
		/// </summary>
		private List<View> mFadedInViews = new List<View>();
		/// <summary>
		/// Views that the preview moves. The list is filled and cleared alongside the other two.
		/// </summary>
		private List<View> mTranslatedViews = new List<View>();		// 順番に意味はない


		/// <summary>
		/// The watch view's translation before the drop, restored by the finish, cancel and revert
		/// paths.
		/// </summary>
		double mWatchTransYBeforeSwap;


		/// <summary>
		/// An aborted swap or finish animation leaves views mid-way, so everything is restored in
		/// one step.
		/// </summary>
		public override void OnAnimationAborted(string name)
		{
			Log.Debug("", "HomeWorldtimeCardQXVN9.OnAnimationAborted({0})", name);

			base.OnAnimationAborted(name);

			// If the swap or finish animation is aborted, every view is restored, as after a
			// cancel.
			if (name == mSwapAnimName || name == mSwapFinishAnimName)
			{
				RevertViewsAfterSwapAnimation();
			}
		}

		/// <summary>
		/// Runs after a successful write. The city views keep the swapped cities, and a 700
		/// duration reverses the fades and the watch drop. On completion the lists are cleared and
		/// the clocks are registered again from the watch's current cities.
		/// </summary>
		private void ExecuteSwapHtWtFinishAnimation()
		{
			// キャンセルされていたら即座にキャンセルした状態に反映しておく(アニメのブロック回避に伴う対応)
			if (CardNavigation.CurrentCard != this)
			{
				RevertViewsAfterSwapAnimation();
				return;
			}

			HomePage homePage = CardNavigation.Owner as HomePage;

			// Interaction stays off until the completion callback turns it back on.
			CardNavigation.Owner.IsUserInteractionEnable = false;

			//============================
			// ※こっちでやってしまってもいいでしょ。
			//============================
			mWtInfoView.CityNameLabel.TranslationX = 0;
			mWtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoViewQXVN9.WT_CITY_NAME_COLOR;
			mWtInfoView.DateView.TranslationX = 0;
			mWtInfoView.ClockView.TranslationX = 0;
			// The views swap the cities they were given, so the preview's end state stays on
			// screen while the watch data is reloaded.
			mWtInfoView.SetCity(mHtCityForSwap);

			mHtInfoView.CityNameLabel.TranslationX = 0;
			mHtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoViewQXVN9.HT_CITY_NAME_COLOR;
			mHtInfoView.DateView.TranslationX = 0;
			mHtInfoView.ClockView.TranslationX = 0;
			mHtInfoView.SetCity(mWtCityForSwap);

			//============================
			// アニメーション
			//============================
			Animation animation = new Animation();		// Finish用
																// Sendボタン降りるよ
			uint duration = 700;
			// Because duration is 700, 700 / duration is 1, so each part here spans the whole
			// animation. The send button slides from its raised offset back to 0.
			animation.Add(0, (double)700 / duration, new Animation(
				(double y) => { mSendButton.TranslationY = y; },
				mSendButton.TranslationY,
				0,
				Easing.CubicOut
			));

			// タブに戻るよ
			homePage.CurrentHomeTopBar.TranslationY = 0;
			// One 0 to 1 value drives the fade. Faded-out views come back up, and the mask, cancel
			// button and message go down. The watch's swap look fades out as 1 - opacity.
			animation.Add(0, (double)700 / duration, new Animation(
				(double opacity) =>
				{
					foreach (View view in mFadedOutViews)
					{
						// Math.Max keeps views that were never faded from dropping back toward
						// zero.
						view.Opacity = Math.Max(view.Opacity, opacity);
					}

					mCardNavigation.WatchView.FadeDordarioMenuMode4Swapping(1 - opacity);

					homePage.CurrentHomeTopBar.Opacity = opacity;

					foreach (View view in mFadedInViews)
					{
						view.Opacity = 1 - opacity;
					}

					mCardNavigation.ChangeTabOpacity(opacity);
				},
				0,
				1
			));

			// タイトル戻るよ(world値)
			animation.Add(0, (double)700 / duration, new Animation(
				(double x) => { mWtInfoView.Caption.TranslationX = x; },
				mWtInfoView.Caption.TranslationX,
				0,
				Easing.CubicOut
			));

			// Watchを戻すよ
			WatchView watchView = mCardNavigation.WatchView;
			// The watch slides from its dropped position back to the translation saved before the
			// swap.
			animation.Add(0, (double)700 / duration, new Animation(
				(double y) => { watchView.TranslationY = y; },
				watchView.TranslationY,
				mWatchTransYBeforeSwap,
				Easing.CubicOut
			));

			// キャンセルされていたら終了時のコールバックを呼び元から呼び出す(アニメのブロック回避に伴う対応)
			mSwapFinishAnimName = CardNavigation.Owner.StartAnimation(
				animation,
				duration,
				null,
				() =>
				{
					// Clearing the name first means a later abort is not taken as an abort of this
					// animation.
					mSwapFinishAnimName = null;



					// Emptying mFadedInViews ends the swap state, so IsInSwapCity becomes false.
					this.mFadedInViews.Clear();
					this.mFadedOutViews.Clear();
					this.mTranslatedViews.Clear();

					// RegisterClock()は接続時しか実行されないね。
					ConnectingWatch connectingWatch = this.mWatchProvider.GetWatch() as ConnectingWatch;
					// Only a still-connected watch gets its cities re-registered here. If the
					// watch is no longer connected, the else branch reverts everything instead.
					if (connectingWatch != null)
					{
						// The watch dial is set from the cities now stored on the watch, not from
						// the clones held for the preview.
						CardNavigation.WatchView.AdjustHomeCity(connectingWatch.HTCity);
						CardNavigation.WatchView.AdjustWorldCity(connectingWatch.WTCity);
						CardNavigation.RegisterClock(this.mHtInfoView, connectingWatch.HTCity);
						CardNavigation.RegisterClock(this.mWtInfoView, connectingWatch.WTCity);

						//============================
						// アニメーションの新データでの再開。
						//============================
						CardNavigation.StartClockUpdater();

						//============================
						// RevertViewsAfterSwapAnimation()に書けないのでここで後始末。
						//============================
						mHtCityForSwap = null;
						mWtCityForSwap = null;

						mMaskView.IsVisible = false;
						mCancelButton.IsVisible = false;
						mMessageLabel.IsVisible = false;
						mMaskView.TranslationY = 0;

						this.ChangeConnectedLayout();

						//============================
						// Swap用の画像を戻す
						//============================
						CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);
						// homePage is the same Owner that disabled interaction at the start of
						// this method.
						homePage.IsUserInteractionEnable = true;
						//============================
						// タブのフリックを解禁
						//============================
						CardNavigation.IsFlickEnable = true;
					}
					else
					{
						RevertViewsAfterSwapAnimation();
						homePage.IsUserInteractionEnable = true;
					}

					// Restarts the timer that ExecuteSwapHtWtAnimation stopped. This runs in both
					// branches.
					CardNavigation.StartWatchMoveAnimationTimer();
				},
				30
			);
		}


		/// <summary>
		/// Captures the screen, lays the image over the card, resets every view underneath in one
		/// step, and then fades the image out. Interaction is off until the animation completes.
		/// </summary>
		private void ExecuteSwapHtWtCancelAnimation()
		{
			// キャンセルされていたら即座にキャンセルした状態に反映しておく(アニメのブロック回避に伴う対応)
			if (CardNavigation.CurrentCard != this)
			{
				RevertViewsAfterSwapAnimation();
				return;
			}

			CardNavigation.Owner.IsUserInteractionEnable = false;

			// The capture starts on the calling thread. The background task below only waits for
			// it and times the wait.
			Task<string> task = DependencyService.Get<IDependencyUtils>().CaptureScreen("worldtime_cencel.png");
			Task.Run
			(
				async () =>
				{
					Stopwatch sw = new Stopwatch();
					sw.Start();

					await task;

					// UI changes are sent back to the main thread. The task has already completed
					// there, so reading task.Result does not block.
					Device.BeginInvokeOnMainThread
					(
						() =>
						{
							// imageを受けて初期化
							string name = task.Result;
							// If the capture returns no image, the cancel animation is skipped and
							// the views are restored at once.
							if (name is null)
							{
								RevertViewsAfterSwapAnimation();
								CardNavigation.Owner.IsUserInteractionEnable = true;
								return;
							}

							sw.Stop();

							// The time spent capturing the screen is taken out of the cancel
							// animation, capped at 700 ms, so the total stays close to 1700 ms.
							// Example: a 300 ms capture gives 1400 ms.
							uint beta = (uint)sw.ElapsedMilliseconds;
							if (beta > 700)
							{
								beta = 700;
							}

							uint duration = 1700 - beta; // 上記の時間考慮

															// 以下、取得済みのnameを使用する。
							HomePage homePage = CardNavigation.Owner as HomePage;
							Animation animation = new Animation();

							// 画像を不透明に戻す
							mCancelView.Opacity = 1;
							// The captured image covers the screen fully opaque before the
							// animation starts.
							mCancelView.Source = name;
							mCancelView.IsVisible = true;

							// The flag makes the reset below run only once, however many frames
							// the callback receives.
							bool first = true;
							AnimUtils.AddAnimation
							(
								animation,
								(double t) =>
								{
									// The restore runs once, on the first frame after its start
									// offset, while the captured image covers the screen and hides
									// the sudden jump.
									if (first)
									{
										first = false;

										ConnectingWatch watch = mWatchProvider.GetWatch() as ConnectingWatch;
										// With no connected watch, the reset is skipped entirely.
										if (watch == null)
										{
											return;
										}

										// ※こっちでやってしまってもいいでしょ。
										mWtInfoView.CityNameLabel.TranslationX = 0;
										mWtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoViewQXVN9.WT_CITY_NAME_COLOR;
										mWtInfoView.DateView.TranslationX = 0;
										mWtInfoView.ClockView.TranslationX = 0;
										mHtInfoView.CityNameLabel.TranslationX = 0;
										mHtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoViewQXVN9.HT_CITY_NAME_COLOR;
										mHtInfoView.DateView.TranslationX = 0;
										mHtInfoView.ClockView.TranslationX = 0;

										// The send button drops back to its resting offset below
										// the card.
										mSendButton.TranslationY = 0;

										foreach (View view in mFadedOutViews)
										{
											// The top bar and title image are left to the fade
											// below, which crossfades them against the captured
											// image.
											if (view != homePage.CurrentHomeTopBar && view != homePage.TitleImage)
												view.Opacity = 1;
										}

										// The mask, cancel button and message become transparent
										// behind the captured image.
										foreach (View view in mFadedInViews)
										{
											view.Opacity = 0;
										}

										CardNavigation.ChangeTabOpacity(1);

										mWtInfoView.Caption.TranslationX = 0;

										// The dial is set back to the watch's own cities, and the
										// watch view to its translation before the swap.
										CardNavigation.WatchView.AdjustHomeCity(watch.HTCity);
										CardNavigation.WatchView.AdjustWorldCity(watch.WTCity);
										CardNavigation.WatchView.TranslationY = mWatchTransYBeforeSwap;
										CardNavigation.WatchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);

										// Emptying the lists ends the swap state, so IsInSwapCity
										// becomes false.
										mFadedInViews.Clear();
										mFadedOutViews.Clear();
										mTranslatedViews.Clear();

										ChangeConnectedLayout();

										// The clocks are registered again and the updater
										// restarted, undoing the stop done when the preview began.
										CardNavigation.RegisterClock(mHtInfoView, watch.HTCity);
										CardNavigation.RegisterClock(mWtInfoView, watch.WTCity);
										CardNavigation.StartClockUpdater();

										//============================
										// RevertViewsAfterSwapAnimation()に書けいないのでここで後始末。
										//============================
										mHtCityForSwap = null;
										mWtCityForSwap = null;

										mMaskView.IsVisible = false;
										mCancelButton.IsVisible = false;
										mMaskView.TranslationY = 0;
									}
								},
								duration,
								200,
								100,
								0,
								1,
								Easing.Linear
							);

							// The top bar was moved off screen when the swap faded it out. It is
							// put back first so the fade brings it back into view.
							homePage.CurrentHomeTopBar.TranslationY = 0;
							// The captured image's opacity follows t, while the top bar and title
							// image follow 1 - t. The image is traded for the restored header over
							// the last part of the animation.
							AnimUtils.AddAnimation
							(
								animation,
								(double t) =>
								{
									homePage.CurrentHomeTopBar.Opacity = 1 - t;
									homePage.TitleImage.Opacity = 1 - t;
									mCancelView.Opacity = t;
								},
								duration,
								1000 - beta,
								700,
								1,
								0,
								Easing.Linear
							);

							// Storing the name here means an abort of the cancel animation also
							// triggers RevertViewsAfterSwapAnimation through OnAnimationAborted.
							mSwapFinishAnimName = CardNavigation.Owner.StartAnimation(
								animation,
								duration,
								null,
								() =>
								{
									mSwapFinishAnimName = null;

									// Releases the captured image once it has faded.
									mCancelView.Source = null;

									this.CardNavigation.Owner.IsUserInteractionEnable = true;

									mCancelView.IsVisible = false;

									//============================
									// タブのフリックを解禁
									//============================
									CardNavigation.IsFlickEnable = true;

									// Restarts the timer stopped when the preview began.
									CardNavigation.StartWatchMoveAnimationTimer();
								},
								20
							);
						}
					);
				}
			);
		}


		/// <summary>
		/// Builds a 6.5 s timeline. The clock ticks live until 3.5 s. The header fades from 0.2 to
		/// 0.8 s, and the watch drops and Cancel appears from 0.5 to 1.5 s. Names, dates and
		/// colours cross over from 1.8 to 2.7 s, and the hands sweep to the swapped times from 3.5
		/// to 4.5 s. The watch flashes from 4.8 to 5.4 s, and Send rises from 5.8 to 6.5 s.
		/// </summary>
		private void ExecuteSwapHtWtAnimation()
		{
			WatchView watchView = CardNavigation.WatchView;

			// The watch's own movement timer is stopped so it does not fight the hand animation.
			// Every exit path restarts it.
			CardNavigation.StopWatchMoveAnimationTimer();

			// Interaction stays off until the preview completes, and the completion callback turns
			// it back on.
			CardNavigation.Owner.IsUserInteractionEnable = false;

			// The swap-only views are made visible here while still transparent, and the fades
			// below reveal them.
			mMaskView.IsVisible = true;
			mCancelButton.IsVisible = true;
			mMessageLabel.IsVisible = true;
			// The mask is laid out one card height below, so this translation lifts it over the
			// card for the swap screen.
			mMaskView.TranslationY = -mMaskView.Height;


			//============================
			// clockOffsetの計算(Update)
			//============================
			CardNavigation.StopClockUpdater();
			// The clocks are unregistered so the updater stops driving the views while the
			// animation sets times itself.
			CardNavigation.UnregisterClock(mHtInfoView);
			CardNavigation.UnregisterClock(mWtInfoView);


			//============================
			// Animへおいやる初期化
			//============================
			HomePage homePage = CardNavigation.Owner as HomePage;

			// These lists record which views the swap changed, so that finish, cancel and revert
			// can restore them. A non-empty mFadedInViews is what IsInSwapCity tests.
			mFadedOutViews.Clear();
			mFadedOutViews.Add(homePage.CurrentHomeTopBar);
			mFadedOutViews.Add(mSwapButton);
			mFadedOutViews.Add(mWtInfoView.DisclosureIcon);
			mFadedOutViews.Add(mCardNavigation.TabBorder);
			mFadedOutViews.Add(mCardNavigation.TabFocus);
			mFadedOutViews.Add(mWtHtInfoViewBg);
			mFadedOutViews.Add(mWtHtSeparator1);
			mFadedOutViews.Add(mWtHtSeparator2);
			mFadedOutViews.Add(mWtHtSeparator3);

			mFadedOutViews.Add(homePage.TitleImage);
			mFadedOutViews.Add(mHtInfoView.BackgroundView);
			mFadedOutViews.Add(mWtInfoView.BackgroundView);

			mFadedInViews.Clear();
			mFadedInViews.Add(mMaskView);
			mFadedInViews.Add(mCancelButton);
			mFadedInViews.Add(mMessageLabel);

			// These are the views the preview moves, recorded alongside the fade lists.
			mTranslatedViews.Clear();
			mTranslatedViews.Add(mCardNavigation.WatchView);
			mTranslatedViews.Add(mHtInfoView.CityNameLabel);
			mTranslatedViews.Add(mHtInfoView.DateView);
			mTranslatedViews.Add(mHtInfoView.ClockView);
			mTranslatedViews.Add(mWtInfoView.CityNameLabel);
			mTranslatedViews.Add(mWtInfoView.DateView);
			mTranslatedViews.Add(mWtInfoView.ClockView);
			mTranslatedViews.Add(mWtInfoView.Caption);
			mTranslatedViews.Add(mSendButton);

			//============================
			// アニメーション
			//============================


			uint duration = 6500;   // 6秒500ミリ秒
			// Each part is added with a start and an end given as fractions of duration. For
			// example, 3500 / 6500 is about 0.54.
			Animation animation = new Animation();


			// Cityの初期化
			ConnectingWatch watch = mWatchProvider.GetWatch() as ConnectingWatch;
			// Cloned so the swap preview keeps the cities as they were before the swap. If nothing
			// is connected, watch is null here, so this method must only run with a connected
			// watch.
			mWtCityForSwap = watch.WTCity.Clone;
			mHtCityForSwap = watch.HTCity.Clone;

			// 秒送りを滑らかに見せるアニメーション
			// 開始オフセットを加えて、3.5秒後のSwap結果に引き続きアニメできるように。
			double clockOffset = 3500;	// msのね

			// 秒針が示す値
			int sec = -1;
			// The first 3.5 s keep the clock ticking live, and this part reads the watch's current
			// times on every frame.
			animation.Add((double)0 / duration, (double)clockOffset / duration,
				new Animation((double v) =>
				{
					int s = watch.HTCityTimeInfo.DateTime.Second;

					// The hands and views are refreshed only when the home second changes, not on
					// every animation frame.
					if (sec != s)
					{
						mHtInfoView.Update(watch.HTCityTimeInfo.DateTime);
						mWtInfoView.Update(watch.WTCityTimeInfo.DateTime);

						sec = s;

						// Six degrees per second, so 45 s gives 270.
						watchView.AdjustHand(HandType.HomeTimeSecond, sec * 6);
						DateTime wt = watch.WTCityTimeInfo.DateTime;

						// World hands take raw minute, hour and second values here, while the home
						// second hand takes degrees.
						watchView.AdjustHand(HandType.WorldTimeMinute, wt.Minute);
						HandType hourHandType = watchView.Is24HourClock ? HandType.WorldTimeHour24 : HandType.WorldTimeHour12;

						watchView.AdjustHand(hourHandType, wt.Hour);
						watchView.AdjustHand(HandType.WorldTimeSecond, wt.Second);
						watchView.AdjustWorldCity(watch.WTCity);
					}
				}, 0, 1)
			);

			// テキストカラー
			bool isConnected = mWatchProvider.GetWatch() is ConnectingWatch;
			// The header, backing, separators and tab chrome fade from 1 to 0 as the mask rises.
			// The end callback moves the top bar up by its own height.
			animation.Add((double)200 / duration, (double)800 / duration,
				new Animation((double opacity) =>
				{
					// 起点は1
					homePage.CurrentHomeTopBar.Opacity = opacity;
					homePage.TitleImage.Opacity = opacity;

					mSwapButton.Opacity = opacity;

					mWtHtInfoViewBg.Opacity = opacity;

					// Home/Worldの値を分けた
					if (isConnected)
					{
						mWtHtSeparator1.Opacity = opacity;
						mWtHtSeparator2.Opacity = opacity;
						mWtHtSeparator3.Opacity = 0;
					}
					else
					{
						mWtHtSeparator1.Opacity = 0;
						mWtHtSeparator2.Opacity = 0;
						mWtHtSeparator3.Opacity = opacity;
					}

					mHtInfoView.BackgroundView.Opacity = opacity;
					mWtInfoView.BackgroundView.Opacity = opacity;

					mMaskView.Opacity = 1 - opacity;

					mCardNavigation.TabBorder.Opacity = opacity;
					mCardNavigation.TabFocus.Opacity = opacity;

					mCardNavigation.ChangeTabOpacity(opacity);
				}, 1, 0,
				null,
				() => { homePage.CurrentHomeTopBar.TranslationY = -homePage.CurrentHomeTopBar.BarHeight; }
			));

			// watch色など
			animation.Add((double)200 / duration, (double)800 / duration,
				new Animation((double opacity) =>
				{
					// The watch's swap appearance fades in over the same window.
					watchView.FadeDordarioMenuMode4Swapping(opacity);
				}, 0, 1)
			);

			// 秒針・watch移動
			// その後の数値は差分で...
			mWatchTransYBeforeSwap = watchView.TranslationY;


			// 下に移動
			double newWatchY = mCardNavigation.Height * 0.41999998688697815f - CardNavigation.WATCH_HEIGHT / 2;
			// translateY is the distance from the laid-out watch position to the new target. It is
			// added on top of the translation saved before the swap.
			double translateY = newWatchY - WatchBounds.Y;
			animation.Add((double)500 / duration, (double)1500 / duration,
				new Animation((double y) => { watchView.TranslationY = mWatchTransYBeforeSwap + y; },
				0, translateY, Easing.CubicOut)
			);

			// Cancelボタンが見えてくるよ
			// world値
			double halfX = 152;
			// 後退している文字列の右側
			double translateX1 = (halfX - mWtInfoView.Caption.Width) / 2 - mWtInfoView.Caption.X;
			// Centres the caption within the left half. For example, a caption 60 wide at X 200
			// moves by (152 - 60) / 2 - 200 = -154.
			animation.Add((double)500 / duration, (double)1500 / duration,
				new Animation((double x) => { mWtInfoView.Caption.TranslationX = x; },
				0, translateX1, Easing.CubicOut)
			);

			// Cencelのフェードイン
			animation.Add((double)500 / duration, (double)1500 / duration,
				new Animation((double opacity) =>
				{
					// The disclosure icon fades out as Cancel and the message fade in.
					mCancelButton.Opacity = opacity;
					mMessageLabel.Opacity = opacity;
					mWtInfoView.DisclosureIcon.Opacity = 1 - opacity;
				},
				0, 1
				)
			);

			// 距離の中心位置
			double halfWidthWithMargin = halfX;

			// city名の移動
			animation.Add((double)1800 / duration, (double)2500 / duration,
				new Animation((double scale) =>
				{
					// The two city names slide 152, one half-width, in opposite directions, so
					// they cross over between the halves.
					mWtInfoView.CityNameLabel.TranslationX = scale;
					mHtInfoView.CityNameLabel.TranslationX = -scale;
				}, 0, halfWidthWithMargin, Easing.CubicOut)
			);

			// cityのカラー変更
			animation.Add((double)1800 / duration, (double)2500 / duration,
				new Animation((double scale) =>
				{
					// r: 16, g: 92, b: 30 から黒へ
					int r = Math.Min(255, 16 + (int)(-16 * scale));
					// The world name fades from (16, 92, 30) to black while the home name does the
					// reverse. At scale 0.5 both are (8, 46, 15). The Math.Min caps never apply,
					// because no value exceeds 92.
					int g = Math.Min(255, 92 + (int)(-92 * scale));
					int b = Math.Min(255, 30 + (int)(-30 * scale));

					// 黒から r: 16, g: 92, b: 30 へ
					int rClear = Math.Min(255, (int)(16 * scale));
					int gClear = Math.Min(255, (int)(92 * scale));
					int bClear = Math.Min(255, (int)(30 * scale));

					mWtInfoView.CityNameLabel.TextColor = Color.FromRgb(r, g, b);
					mHtInfoView.CityNameLabel.TextColor = Color.FromRgb(rClear, gClear, bClear);
				}, 0, 1, Easing.CubicOut)
			);

			// 日付と時計の移動
			animation.Add((double)2000 / duration, (double)2700 / duration,
				new Animation((double scale) =>
				{
					// Date and clock follow the names 200 later, moving the same distance.
					mWtInfoView.DateView.TranslationX = scale;
					mWtInfoView.ClockView.TranslationX = scale;

					mHtInfoView.DateView.TranslationX = -scale;
					mHtInfoView.ClockView.TranslationX = -scale;
				},
				0, halfWidthWithMargin, Easing.CubicOut)
			);


			//============================
			// Swap Anim
			//============================

			// オフセットの代わり
			DateTime ht = mHtCityForSwap.CityTimeInfo.DateTime.AddMilliseconds(clockOffset);
			// Both cloned times are moved 3.5 s ahead, to where the live-ticking part ends, so the
			// sweep continues from there.
			DateTime wt = mWtCityForSwap.CityTimeInfo.DateTime.AddMilliseconds(clockOffset);

			// Seconds since midnight of each clock 3.5 s ahead, plus 6 extra seconds. Example:
			// 10:15:20 gives 36000 + 900 + 20 + 6 = 36926.
			int htSeconds = ht.Hour * 60 * 60 + ht.Minute * 60 + ht.Second + 6;    // 6は秒送り分なよ
			int wtSeconds = wt.Hour * 60 * 60 + wt.Minute * 60 + wt.Second + 6;    // 6は秒送り分なよ

			// ht -> wtならht -> 開始00:00、開始00:00 -> wt
			int htMovingSeconds = wtSeconds - htSeconds;
			// The home clock always moves forward to the world time, wrapping through midnight.
			// For example, home 23:00 and world 01:00 give 3600 - 82800 + 86400 = 7200 s. Its
			// second hand then travels min(180, 7200) + 7200 % 60 = 180 s, which is three turns.
			if (htMovingSeconds < 0)
			{
				htMovingSeconds += 86400;
			}
			// Caps the second hand's travel at 180 s plus the leftover seconds. That keeps it to a
			// few turns and still ends on the same second as the full travel, because 180 is a
			// multiple of 60.
			double htSecondHandMoving = (double)Math.Min(180, htMovingSeconds) + htMovingSeconds % 60; // 最大でも3周でいいでしょ

			// The world clock travels the other way round the day, so the two distances add up to
			// 86400 unless they are both zero.
			int wtMovingSeconds = htSeconds - wtSeconds;
			if (wtMovingSeconds < 0)
			{
				wtMovingSeconds += 86400;
			}


			// ※変換はこの時点で行われていない...
			animation.Add((double)3500 / duration, (double)4500 / duration,
				new Animation((double v) =>
				{
					// 固定値に無理矢理近似しちゃうし、あとは座標通りに代入するだけ。
					double htSec = ((double)htSeconds + htMovingSeconds * v) % 86400;   // 00:00を経由する分を計算に入れてる。
					// The second hand's angle is the second within the minute times 6. For
					// example, 36926 + 0 gives 26 * 6 = 156 degrees.
					double htSecHand = (((double)htSeconds + htSecondHandMoving * v) % 60) * 6;   // 秒針だけは3周を1周へ
					// The minute angle keeps its fraction, so the hand moves smoothly. For
					// example, 36926 s gives 615.43 % 60 = 15.43, which is about 92.6 degrees.
					double htMinHand = (htSec / 60 % 60) * 6;
					// Analog hour hand: 30 degrees per hour on a 12-hour dial, so 15:30 gives 3.5
					// * 30 = 105.
					double htHourHand = (htSec / 60 / 60 % 12) * 30;

					watchView.AdjustHand(HandType.HomeTimeSecond, htSecHand);
					watchView.AdjustHand(HandType.HomeTimeMinute, htMinHand);
					watchView.AdjustHand(HandType.HomeTimeHour12, htHourHand);

					// The world clock moves forward by wtMovingSeconds, also wrapped to one day.
					double wSec = ((double)wtSeconds + wtMovingSeconds * v) % 86400;
					// World hands are set in minute and hour units, not degrees, and are floored
					// so they step in whole units.
					double wtMinHand = Math.Floor(wSec / 60 % 60);
					// Whole hours from 0 to 23 are passed to whichever hour hand the watch uses.
					double wtHourHand = Math.Floor(wSec / 60 / 60);

					watchView.AdjustHand(HandType.WorldTimeMinute, wtMinHand);
					HandType hourHandType = watchView.Is24HourClock ? HandType.WorldTimeHour24 : HandType.WorldTimeHour12;
					watchView.AdjustHand(hourHandType, wtHourHand);
					watchView.AdjustHand(HandType.WorldTimeSecond, wSec % 60);
				},
				0,
				1,
				Easing.CubicInOut,
				() =>
				{
					// When the sweep ends, the dial shows the swapped cities and the info views
					// are given the advanced times ht and wt.
					watchView.AdjustHomeCity(mWtCityForSwap);
					watchView.AdjustWorldCity(mHtCityForSwap);

					mHtInfoView.Update(ht);
					mWtInfoView.Update(wt);
				})
			);

			// 点滅処理
			animation.Add((double)4800 / duration, (double)5400 / duration,
				new Animation(
					(double t) =>
					{
						// Raised cosine from 0 up to 1 and back to 0, so the flash starts and ends
						// dark. It is reset to 0 afterwards in case frames are skipped.
						double wa = (1 - Math.Cos(2 * Math.PI * t)) / 2;
						// The same flash value drives both the hands and the face.
						watchView.FlashHands(wa);
						watchView.FlashFace(wa);
					},
					0,
					1,
					null,
					() =>
					{
						watchView.FlashHands(0);
						watchView.FlashFace(0);
					}
				)
			);

			// Sendボタンおりてくるよ
			animation.Add((double)5800 / duration, (double)6500 / duration,
				new Animation((double y) => { mSendButton.TranslationY = y; },
				0, -mSendButton.Height, Easing.CubicOut
				)
			);

			// アニメの終了時のコールバック
			mSwapAnimName = CardNavigation.Owner.StartAnimation(
				animation,
				duration,
				null,
				() =>
				{
					// Interaction returns, but tab flicking stays off until finish, cancel or
					// revert turns it back on.
					mSwapAnimName = null;
					//============================
					// ユーザインタラクションを解除
					//============================
					CardNavigation.Owner.IsUserInteractionEnable = true;
					//============================
					// タブのフリックを禁止
					//============================
					CardNavigation.IsFlickEnable = false;
				},
				30
			);
		}

		/// <summary>
		/// Restores every view at once, with no animation. It can run whether or not a swap is
		/// active: with empty lists the loops do nothing, and the clocks are only registered again
		/// when a connected watch is present.
		/// </summary>
		private void RevertViewsAfterSwapAnimation()
		{
			// アニメを戻しーの、Cancelを戻しーの
			mWtInfoView.CityNameLabel.TranslationX = 0;
			mWtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoViewQXVN9.WT_CITY_NAME_COLOR;
			mWtInfoView.DateView.TranslationX = 0;
			mWtInfoView.ClockView.TranslationX = 0;
			// The cities held for the swap are applied to the views first. Without an active swap
			// they are null, and RefreshCityInfo sets the real cities afterwards.
			mWtInfoView.SetCity(mHtCityForSwap);
			mHtInfoView.CityNameLabel.TranslationX = 0;
			mHtInfoView.CityNameLabel.TextColor = HomeWorldtimeCityInfoViewQXVN9.HT_CITY_NAME_COLOR;
			mHtInfoView.DateView.TranslationX = 0;
			mHtInfoView.ClockView.TranslationX = 0;
			mHtInfoView.SetCity(mWtCityForSwap);
			mSendButton.TranslationY = 0;

			// Faded-out views, including the top bar and title image, return to full opacity.
			foreach (View view in mFadedOutViews)
			{
				view.Opacity = 1;
			}

			HomePage homePage = CardNavigation.Owner as HomePage;

			// The top bar was moved up by its height when the header faded out, so it is moved
			// back down here.
			homePage.CurrentHomeTopBar.TranslationY = 0;
			homePage.CurrentHomeTopBar.Opacity = 1;

			// The mask, cancel button and message become transparent.
			foreach (View view in mFadedInViews)
			{
				view.Opacity = 0;
			}

			WatchView watchView = mCardNavigation.WatchView;

			// A flash stopped mid-way would leave the hands or face lit, so both are reset to 0.
			watchView.FlashHands(0);
			watchView.FlashFace(0);

			watchView.ChangeDordarioMenuMode(WatchView.WatchMode.DordarioMenu_WorldTimeTop);

			// Tab opacity returns to 1, whatever value the preview left.
			CardNavigation.ChangeTabOpacity(1);

			mWtInfoView.Caption.TranslationX = 0;

			// Puts the watch back to the translation it had before the swap.
			mCardNavigation.WatchView.TranslationY = mWatchTransYBeforeSwap;

			mFadedInViews.Clear();
			mFadedOutViews.Clear();
			mTranslatedViews.Clear();

			//============================
			// 色と時刻合わせを戻す
			//============================
			ConnectingWatch watch = mWatchProvider.GetWatch() as ConnectingWatch;
			// Only a connected watch gets its clocks registered again and the updater restarted. A
			// registered-only watch just has its dial cities set.
			if (watch != null)
			{
				watchView.AdjustHomeCity(watch.HTCity);
				watchView.AdjustWorldCity(watch.WTCity);

				CardNavigation.RegisterClock(mHtInfoView, watch.HTCity);
				CardNavigation.RegisterClock(mWtInfoView, watch.WTCity);

				//============================
				// アニメーション再開
				//============================
				CardNavigation.StartClockUpdater();
			}
			else
			{
				RegisteredWatch watch2 = mWatchProvider.GetWatch() as RegisteredWatch;
				if (watch2 != null)
				{
					watchView.AdjustHomeCity(watch2.HTCity);
					watchView.AdjustWorldCity(watch2.WTCity);
				}
			}
			ChangeConnectedLayout();


			// Clearing the held cities and the lists ends the swap state, so IsInSwapCity becomes
			// false.
			mHtCityForSwap = null;
			mWtCityForSwap = null;

			// The swap-only views are taken out of the visual tree, and the mask is moved back
			// below the card.
			mMaskView.IsVisible = false;
			mCancelButton.IsVisible = false;
			mMessageLabel.IsVisible = false;
			mMaskView.TranslationY = 0;

			mSwapFinishAnimName = null;

			// Drops any capture left from an interrupted cancel animation.
			mCancelView.Source = null;
			mCancelView.IsVisible = false;

			//============================
			// タブのフリックを解禁
			//============================
			CardNavigation.IsFlickEnable = true;

			// Restarts the watch movement timer stopped when the preview began.
			CardNavigation.StartWatchMoveAnimationTimer();
		}
		#endregion
	}
}
