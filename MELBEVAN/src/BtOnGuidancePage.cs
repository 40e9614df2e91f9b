/*
 * Shows a guidance screen that pictures a watch, a guide balloon animation and a guide link while
 * it listens for Bluetooth watch discovery, offering a popup to register any unregistered watch it
 * finds. Subclasses picked by Create supply the model, texts and fonts through the virtual
 * properties. OnAppearingStarted builds the content and clock updater, and OnAppearingFinished
 * then starts the animation, BLE event handlers and clock. The disappearing callbacks undo these
 * steps in reverse, dropping the content so the next appearance rebuilds it. mDetectWatch and
 * mDetectWatchPopup hold the single pending registration prompt between discovery events and popup
 * callbacks.
 */
using System;
using SyraZo;
using SyraZo.Native;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;
using static MELBEVAN.AppModel;

namespace MELBEVAN
{
	internal abstract partial class BtOnGuidancePage : GarrezoAppPage, IWatchProvider
	{
		/// <summary>
		/// Decides both navigation-bar styling and closing animation, and whether the page drives
		/// BLE reconnect and scan requests itself.
		/// </summary>
		internal enum ShowType
		{
			ModalSlideUp = 0,
			Push = 1
		}

		protected AbsoluteLayout mRootLayout;
		protected WatchView mWatchView;
		protected DordarioLabel mWatchNameLabel;
		protected AnimConnectGuideView mAnimConnectGuideView;
		protected DordarioCompoundControl mGuideButton;
		protected ShowType mShowType = ShowType.ModalSlideUp;

		private DordarioLabel mGuideLabel;
		private DordarioImage mIndicator;
		public DordarioClockUpdater ClockUpdater { get; private set; }

		private readonly BLEManager mBLEManager = BLEManager.Instance;

		/// <summary>
		/// Defaults used when a subclass does not override: Unknown model and empty guide texts.
		/// </summary>
		virtual protected WatchConstants.WatchModel WatchModel { get { return WatchConstants.WatchModel.Unknown; } }
		virtual protected WatchView.WatchMode WatchMode { get { return WatchView.WatchMode.BtOnGuidance; } }
		virtual protected string GuideTitle { get { return string.Empty; } }
		virtual protected DordarioLabel.DordarioLabelFontFamily GuideTitleNonJapaneseFontFamily { get { return DordarioLabel.DordarioLabelFontFamily.Default; } }
		virtual protected string GuideMessage { get { return string.Empty; } }
		virtual protected DordarioLabel.DordarioLabelFontFamily GuideMessageNonJapaneseFontFamily { get { return DordarioLabel.DordarioLabelFontFamily.Default; } }

		private ConnectionState mConnectionState;
		protected IWatch mWatch;

		/// <summary>
		/// A modal page gets a close button and no settings navigation, and a pushed page gets a
		/// back button with settings enabled.
		/// </summary>
		protected BtOnGuidancePage(ShowType show_type, IWatch watch = null)
		{
			CasioTheme theme = App.Model.AppTheme();

			mShowType = show_type;
			mWatch = watch;

			ExpandContentToNavigationBar = true;

			if (mShowType == ShowType.ModalSlideUp)
			{
				this.NavigationBar.LeftImage = theme.GetImageString(AppTheme.IMAGE_BARBUTTON_CLOSE);
				this.SettingsNavigationEnabled = false;
			}
			else
			{
				this.NavigationBar.LeftImage = theme.GetImageString(AppTheme.IMAGE_BARBUTTON_BACK);
				this.SettingsNavigationEnabled = true;
			}
			this.NavigationBar.LeftButtonTapped += NavigationBar_LeftButtonTapped;
		}

		/// <summary>
		/// Any model other than QXVN9, including Unknown, falls back to the QXVN8 page.
		/// </summary>
		public static BtOnGuidancePage Create(WatchConstants.WatchModel aWatchModel, ShowType aShowType, IWatch aWatch = null)
		{
			switch (aWatchModel)
			{
				case WatchConstants.WatchModel.QXVN8:
					return new BtOnGuidancePageQXVN8(aShowType, aWatch);
				case WatchConstants.WatchModel.QXVN9:
					return new BtOnGuidancePageQXVN9(aShowType, aWatch);
				default:
					return new BtOnGuidancePageQXVN8(aShowType, aWatch);
			}
		}

		private void NavigationBar_LeftButtonTapped(object sender, EventArgs e)
		{
			OnBackButtonPressed();
		}

		/// <summary>
		/// The handler is detached before popping so later left-button taps do not pop a second
		/// page; returning true marks the back press as handled here.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			NavigationBar.LeftButtonTapped -= NavigationBar_LeftButtonTapped;
			if (mShowType == ShowType.ModalSlideUp)
			{
				Navigation.Pop(true, PageSlideDownAnimation);
			}
			else
			{
				Navigation.Pop(true);
			}
			return true;
		}

		/// <summary>
		/// Builds the root layout and assigns mRootLayout, which InitAnimation later adds to, so
		/// this must run first.
		/// </summary>
		virtual protected Layout InitContentLayout()
		{
			double width = App.Model.Navigation.ContentsArea.Width;
			double DEFAULT_LINE_SPACING = 3;

			CasioTheme theme = App.Model.AppTheme();
			DordarioImage image;

			mRootLayout = new AbsoluteLayout
			{
				WidthRequest = App.Model.Navigation.ContentsArea.Width,
				HeightRequest = App.Model.Navigation.ContentsArea.Height,
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND)
			};

			// Only the modal style gets the proportional full-size background view, placed first
			// so it lies behind the other children.
			if (mShowType == ShowType.ModalSlideUp)
			{
				View backgroundView = AppModel.CreateBackgroundView();
				AbsoluteLayout.SetLayoutFlags(backgroundView, AbsoluteLayoutFlags.SizeProportional);
				AbsoluteLayout.SetLayoutBounds(backgroundView, new Rectangle(0, 0, 1.0, 1.0));
				mRootLayout.Children.Add(backgroundView);
			}

			mWatchView = WatchView.Create(WatchModel, WatchMode);
			{
				// The watch body is centred on a point 42% down the area below the status bar;
				// e.g. height 620 and status bar 20 give 600*0.42+20 = 272.
				double bodyTop = (App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT) * 0.42 + DordarioViewConstants.STATUS_BAR_HEIGHT;
				{
					double bodyWidth = mWatchView.BODY_WIDTH;
					double bodyHeight = mWatchView.BODY_HEIGHT;
					AbsoluteLayout.SetLayoutFlags(mWatchView, AbsoluteLayoutFlags.None);
					AbsoluteLayout.SetLayoutBounds(mWatchView, new Rectangle((width - bodyWidth) / 2, bodyTop - bodyHeight / 2, bodyWidth, bodyHeight));
					mRootLayout.Children.Add(mWatchView);
				}
			}

			mWatchNameLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_ModelName",
				HeightRequest = 24,
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_GUIDE_HOME_TEXT),
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				Text = WatchUtils.GetShortModelName(WatchModel),
				TextColor = theme.GetTextColor(AppTheme.COLOR_GUIDE_HOME_TEXT),
				FontSize = 15,
				LineSpacingExtra = DEFAULT_LINE_SPACING
			};
			// With X and width proportional, x 0.5 and width 1.0 make the label span the full
			// width, while y stays an absolute offset below the status bar.
			AbsoluteLayout.SetLayoutFlags(mWatchNameLabel, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.WidthProportional);
			double topWatchNameLabel = DordarioViewConstants.STATUS_BAR_HEIGHT + 41;
			AbsoluteLayout.SetLayoutBounds(mWatchNameLabel, new Rectangle(0.5, topWatchNameLabel, 1.0, AbsoluteLayout.AutoSize));
			mRootLayout.Children.Add(mWatchNameLabel);

			mGuideButton = new DordarioCompoundControl
			{
				AutomationId = "ATCompoundControl_Guide",
				Padding = new Thickness(5, 5)
			};
			// The animation is aborted and the field cleared before opening the guide, so
			// OnDisappearingStarted finds nothing left to abort.
			mGuideButton.Clicked += (sender, e) => {
				if (mAnimConnectGuideView != null)
				{
					mAnimConnectGuideView.AbortAnimation();
					mAnimConnectGuideView = null;
				}
				var pageView = GuideCategoryPage.Create(WatchModel, GuideCategoryPage.ShowType.ModalSlideUp);
				Navigation.Push(pageView, true, SlideUpAnimation);
			};

			mGuideLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_Guide",
				HorizontalOptions = LayoutOptions.FillAndExpand,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				Text = AppResources.view_guide,
				TextColor = theme.GetTextColor(AppTheme.COLOR_BLUETOOTH_TEXT),
				FontSize = 13,
			};
			((AbsoluteLayout)mGuideButton).Children.Add(mGuideLabel);

			mIndicator = new DordarioImage
			{
				Source = theme.GetImageString(AppTheme.IMAGE_BLUETOOTH_CHEVRON)
			};
			((AbsoluteLayout)mGuideButton).Children.Add(mIndicator);

			// The guide button sits 92 units above the content bottom on 16:9 screens and 62 units
			// above it otherwise.
			double topGuideButton;
			bool isScreenType16_9 = (App.ScreenType == App.AppScreenType.ScreenType16_9);
			if (isScreenType16_9)
			{
				topGuideButton = App.Model.Navigation.ContentsArea.Height - 39 - 40 - 13;
			}
			else
			{
				topGuideButton = App.Model.Navigation.ContentsArea.Height - 39 - 10 - 13;
			}
			{
				// The button is sized from the measured label text: 5 + labelWidth + 8 + 10 + 5,
				// e.g. a 60-wide label gives an 88-wide button, centred horizontally.
				double labelWidth = DependencyService.Get<IDependencyUtils>().GetMeasureText(mGuideLabel);
				double indicatorImageWidth = 10;
				double indicatorImageWidthSpace = 8;
				double guideButtonPadding = 5;

				double GUIDE_BUTTON_WIDTH = guideButtonPadding + labelWidth + indicatorImageWidthSpace + indicatorImageWidth + guideButtonPadding;
				double GUIDE_BUTTON_HEIGHT = 25;

				AbsoluteLayout.SetLayoutFlags(mGuideLabel, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(mGuideLabel, new Rectangle(0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

				AbsoluteLayout.SetLayoutFlags(mIndicator, AbsoluteLayoutFlags.YProportional);
				// The chevron starts 8 units after the label and is centred vertically by its
				// proportional y.
				AbsoluteLayout.SetLayoutBounds(mIndicator, new Rectangle(labelWidth + indicatorImageWidthSpace, 0.5, indicatorImageWidth, 15));

				AbsoluteLayout.SetLayoutBounds(mGuideButton, new Rectangle((App.Model.Navigation.ContentsArea.Width - GUIDE_BUTTON_WIDTH) / 2, topGuideButton, GUIDE_BUTTON_WIDTH, GUIDE_BUTTON_HEIGHT));
				mRootLayout.Children.Add(mGuideButton);
			}
			return mRootLayout;
		}

		virtual protected void InitAnimation()
		{
			// Same formula as the watch body centre in InitContentLayout, so the balloon top lands
			// 116 units below that centre.
			double balloonViewPaddingRightLeft = (App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT) * 0.42 + DordarioViewConstants.STATUS_BAR_HEIGHT;
			var balloonView = new DordarioBalloonView
			{
				AutomationId = "ATBalloonView_Guide",
				Title = GuideTitle,
				TitleNonJapaneseFontFamily = GuideTitleNonJapaneseFontFamily,
				Message = GuideMessage,
				MessageNonJapaneseFontFamily = GuideMessageNonJapaneseFontFamily,
			};
			// Run before balloonView.WidthRequest is read below to place the animation view.
			balloonView.UpdateLayout(true);
			double balloonViewTop = balloonViewPaddingRightLeft + 116;
			AbsoluteLayout.SetLayoutFlags(balloonView, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(balloonView, new Rectangle(0.5, balloonViewTop, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			mRootLayout.Children.Add(balloonView);

			mAnimConnectGuideView = AnimConnectGuideView.Create(WatchModel);
			{
				// Centres the animation view on the balloon's right edge and shifts it 10 units
				// left, with its bottom resting on the balloon top.
				var animConnectGuideWidth = App.Model.Navigation.ContentsArea.Width / 2 + balloonView.WidthRequest / 2 - mAnimConnectGuideView.WidthRequest / 2 - 10;
				var animConnectGuideBottom = balloonViewTop - mAnimConnectGuideView.HeightRequest;
				AbsoluteLayout.SetLayoutFlags(mAnimConnectGuideView, AbsoluteLayoutFlags.None);
				AbsoluteLayout.SetLayoutBounds(mAnimConnectGuideView, new Rectangle(animConnectGuideWidth, animConnectGuideBottom, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
				mRootLayout.Children.Add(mAnimConnectGuideView);
			}
			mAnimConnectGuideView.StartAnimation(balloonView);
		}

		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			mConnectionState = mBLEManager.ConnectionState;
			// The theme is switched before InitContentLayout because the layout reads colours,
			// fonts and images from the current theme.
			App.Model.ChangeTheme(WatchModel);

			this.Content = InitContentLayout();

			HTProvider htProvider = new HTProvider();
			WTProvider wtProvider = new WTProvider();
			// A new updater is made on every appearance, since OnDisappearingFinished disposes the
			// previous one.
			ClockUpdater = new DordarioClockUpdater(htProvider, wtProvider);
			ClockUpdater.RegisterWatch(mWatchView);
			ClockUpdater.UpdateClocks();
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();

			//--------------------------------
			// アニメーション開始
			//--------------------------------
			InitAnimation();

			//--------------------------------
			// BLE 開始
			//--------------------------------
			mBLEManager.OnBLEManagerStateUpdated += OnBLEManagerStateUpdated;
			mBLEManager.OnWatchDiscovered += OnWatchDiscovered;

			// Only a pushed page asks for reconnection plus scanning; the modal style leaves BLE
			// requests to whoever opened it.
			if (mShowType != ShowType.ModalSlideUp)
			{
				mBLEManager.RequestReconnectRegisteredWatchesAndScanWatches();
			}

			App.Model.ShowBluetoothRebootPopupIfNeed();

			ClockUpdater.Start();

			CheckLocationPermission();
		}

		protected override void OnDisappearingStarted()
		{
			if (mAnimConnectGuideView != null)
			{
				mAnimConnectGuideView.AbortAnimation();
				mAnimConnectGuideView = null;
			}

			ClockUpdater.Stop();

			//--------------------------------
			// BLE 終了
			//--------------------------------
			mBLEManager.OnBLEManagerStateUpdated -= OnBLEManagerStateUpdated;
			mBLEManager.OnWatchDiscovered -= OnWatchDiscovered;
			// A pushed page hands BLE back to reconnecting registered watches without the scan it
			// requested on appearing.
			if (mShowType != ShowType.ModalSlideUp)
			{
				mBLEManager.RequestReconnectRegisteredWatches();
			}

			base.OnDisappearingStarted();
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			// Runs after OnDisappearingStarted has stopped the updater; Content is cleared so the
			// next OnAppearingStarted rebuilds the layout.
			ClockUpdater.UnregisterWatch(mWatchView);
			ClockUpdater.Dispose();

			this.Content = null;
		}

		private void OnBLEManagerStateUpdated(object sender, BLEManagerStateUpdateEventArgs e)
		{
			App.Model.ShowBluetoothRebootPopupIfNeed();
		}

		private void OnWatchDiscovered(object sender, WatchDiscoveredEventArgs e)
		{
			Log.Debug(string.Empty, "BtOnGuidancePage.OnWatchDiscovered| e.Watches.Count={0}", e.Watches.Count);
			// When the pending watch is still in the list the current popup stays; otherwise the
			// first unregistered watch in list order gets a prompt, and a list of only registered
			// watches changes nothing.
			if (e.Watches.Count > 0)
			{
				if(mDetectWatch != null && e.Watches.Find(w => ( w.Identifier == mDetectWatch.Identifier)) != null)
				{
					//	登録確認済み
					return;
				}

				foreach (var watch in e.Watches)
				{
					var reg = mBLEManager.GetRegisteredWatch(watch.Identifier);
					Log.Debug(string.Empty, "BtOnGuidancePage.OnWatchDiscovered| watch.Identifier={0}, registerd={1}", watch.Identifier, reg != null);
					if (reg == null)
					{	// 見つかったのは未登録の時計
						ShowDetectWatchPopup(watch);
						return;    // popupは一度に一つのみ
					}
				}
			}
			else
			{
				// An empty discovery result withdraws any open registration prompt.
				HideDetectWatchPopup();
			}
		}

		protected override void OnSettingsNavigationClicked()
		{
			var pageView = new SettingsPage();
			Navigation.Push(pageView, true);
		}

		public override void HideOverlay()
		{
			HideDetectWatchPopup();
		}

		//  ----- スキャンで見つけた時計を登録するダイアログ -----
		private DetectWatchPopup mDetectWatchPopup;
		private IWatch mDetectWatch;

		//	ダイアログ表示
		public void ShowDetectWatchPopup(IWatch watch)
		{
			// Any earlier popup is closed first, so at most one prompt exists.
			HideDetectWatchPopup();
			CasioTheme prevTheme = App.Model.AppTheme();
			// The popup is created under the QXVN8 theme and the previous theme is restored once
			// it is shown.
			App.Model.ChangeTheme(WatchConstants.WatchModel.QXVN8);

			mDetectWatch = watch;
			mDetectWatchPopup = DetectWatchPopup.Create(watch.WatchModel);
			mDetectWatchPopup.ShowEvent = DetectWatchPopupShowEvent;
			mDetectWatchPopup.HideEvent = DetectWatchPopupHideEvent;
			mDetectWatchPopup.OnOK += DetectWatchPopup_OnOK;
			mDetectWatchPopup.OnCancel += DetectWatchPopup_OnCancel;

			this.Navigation.ShowOverlay(mDetectWatchPopup);

			App.Model.ChangeTheme(prevTheme);
		}

		//	ダイアログが表示されてすぐ
		public void DetectWatchPopupShowEvent(object sender, EventArgs e)
		{
			mDetectWatchPopup.OnShowOverlay -= DetectWatchPopupShowEvent;
			//	時計ビューを削除すると、CypressのBLEが落ちて新たな時計のスキャンができなくなるので、見た目をすりガラスフィルター見えるように隠す
			IsVisiblePageContent = false;
		}

		//	ダイアログが消える直前
		public void DetectWatchPopupHideEvent(object sender, EventArgs e)
		{
			mDetectWatchPopup.OnHideOverlay -= DetectWatchPopupHideEvent;
			//	時計ビューを見えるようにする
			IsVisiblePageContent = true;
			// Clearing the field here keeps HideDetectWatchPopup from hiding an overlay that is
			// already going away.
			mDetectWatchPopup = null;
		}

		//	ダイアログでOK
		private void DetectWatchPopup_OnOK(object sender, EventArgs e)
		{
			mDetectWatchPopup.OnOK -= DetectWatchPopup_OnOK;
			mDetectWatchPopup.OnCancel -= DetectWatchPopup_OnCancel;

			// mDetectWatch is kept after OK, so later discoveries of the same watch return early
			// in OnWatchDiscovered instead of prompting again.
			App.Model.DetectWatch = mDetectWatch;
			mBLEManager.ConnectWatch(mDetectWatch.Identifier);
		}

		//	ダイアログでキャンセル
		private void DetectWatchPopup_OnCancel(object sender, EventArgs e)
		{
			mDetectWatchPopup.OnOK -= DetectWatchPopup_OnOK;
			mDetectWatchPopup.OnCancel -= DetectWatchPopup_OnCancel;

			// Clearing the pending watch lets the same watch prompt again on the next discovery
			// event.
			mDetectWatch = null;
		}

		//	ダイアログを消す
		public void HideDetectWatchPopup()
		{
			// Can be called with no popup open; it still clears the pending watch and restores
			// navigation-bar and page content visibility.
			mDetectWatch = null;
			if (mDetectWatchPopup != null)
			{
				mDetectWatchPopup.OnOK -= DetectWatchPopup_OnOK;
				mDetectWatchPopup.OnCancel -= DetectWatchPopup_OnCancel;

				this.Navigation.HideOverlay(mDetectWatchPopup);
				mDetectWatchPopup = null;
			}
			this.NavigationBar.Content.IsVisible = true;

			IsVisiblePageContent = true;
		}

		//------------------------------
		#region IWatchProvider

		public override bool VerifyLayoutCompletion()
		{
			return (VerifyStackLayoutCompletion());
		}

		public IWatch GetWatch()
		{
			// Prefers the watch being connected, falls back to the last connected one, and returns
			// null when neither exists.
			IWatch watch = SyraZo.BLEManager.Instance.ConnectingWatch;
			if (watch == null)
			{
				watch = SyraZo.BLEManager.Instance.LastConnectedWatch;
			}
			return watch;
		}
		#endregion
	}
}
