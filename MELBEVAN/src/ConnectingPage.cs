/*
 * Builds the watch "connecting" screen and drives it from outside calls. InitContent lays out a
 * ring of 40 radial images, a wheel and a completion circle, plus a hidden air-data overlay with a
 * progress bar and cancel button. StartConnectingAnimation runs a chasing-brightness loop around
 * the ring. ShowConnectedPage plays a completion fade and then asks App.Model to navigate home.
 * The air-data handlers swap the ring for the overlay, move the progress bar and show result
 * alerts. Both animations run under the names "ANIMATION_CONNECTING" and "ANIMATION_COMPLETE",
 * which are aborted before each restart and when the page goes away.
 */
using System;
using System.Threading.Tasks;
using SyraZo;
using SyraZo.Native;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// Full-screen page shown while a watch connects. Construction goes through Create, which
    /// labels the page with the watch name.
    /// </summary>
    internal class ConnectingPage: GarrezoAppPage
    {
		// MARK: - Variables
		private AbsoluteLayout mLayout;
		private View mWatchName;
		private DordarioImage mImageLogo;
		private AbsoluteLayout mLoadingLayout;
		/// <summary>
		/// The 40 ring segments. Each is rotated 9 degrees more than the last, so together they
		/// cover 360 degrees, and AddRotateAnimA gives each its own phase.
		/// </summary>
		private readonly DordarioImage[] mImage = new DordarioImage[40];
		private DordarioImage mLoadingB;
		private DordarioImage mLoadingC;
		private DordarioLabel mLabelConnect;
		private DordarioLabel mLabelComplete;
		private AbsoluteLayout mLayoutAirData;
		private DordarioFlipAnimationImage mFlipAnimationImage;
		private View mProgressForeground;
		private SimpleButton4Cancel mAirDataCancelButton;
		/// <summary>
		/// Records whether the air-data overlay is currently shown, so ShowAirDataProgress can tell
		/// a real change of state from a repeated call.
		/// </summary>
		private bool mIsShowAirDataProgress;
		/// <summary>
		/// This field and mAirDataCancel hold the last watch identifier and AirData kind seen in a
		/// Map or SonyFirm progress event. The cancel button passes them to
		/// App.Model.CancelAirDataUpdate.
		/// </summary>
		private string mAirDataCancelIdentifier;
		private AirData mAirDataCancel;

		protected override string ScreenNameForAnalytics => ScreenNameResources.sr_connecting;

		// MARK: - Methods
		protected ConnectingPage(string watchName) : base()
		{
			// Initializing inherited values 
			ExpandContentToNavigationBar = true;

			Content = InitContent(watchName);
		}

		public static ConnectingPage Create(SyraZo.WatchConstants.WatchModel aWatchModel, string name)
		{
			return new ConnectingPage(name);
		}

		private Layout InitContent(string watchName)
		{
			// Usable height below the status bar. Most vertical positions are fractions of this
			// value plus the status bar height.
			double areaH = App.Model.Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT;

			// Despite its name, this is a y coordinate: the vertical centre of the loading ring,
			// 44% down the usable area. For example, with areaH 500 and a status bar of 20 it is
			// 20 + 220 = 240.
			double color = DordarioViewConstants.STATUS_BAR_HEIGHT + (0.44 * areaH);

			var theme = App.Model.AppTheme();
			// watch
			mWatchName = new DordarioLabel
			{
				AutomationId = "ATLabel_WatchName",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor  = theme.GetTextColor(AppTheme.COLOR_POPUP_TEXT),
				FontSize   = 15.0,
				Text       = watchName,
			};
			// XProportional makes x = 0.5 centre the label horizontally while the y value stays in
			// absolute units.
			AbsoluteLayout.SetLayoutFlags(mWatchName, AbsoluteLayoutFlags.XProportional);
			// The watch name sits 14% down the usable area, well above the ring centre at 44%.
			double offset = areaH * 0.14 + DordarioViewConstants.STATUS_BAR_HEIGHT;
			AbsoluteLayout.SetLayoutBounds(mWatchName, new Rectangle(0.5, offset, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			// logo
			mImageLogo = new DordarioImage {
				Source = theme.GetImageString(AppTheme.IMAGE_OVERLAY_LOGO),
			};
			AbsoluteLayout.SetLayoutFlags(mImageLogo, AbsoluteLayoutFlags.XProportional);
			// The logo is drawn 34 units above the ring centre, over the ring.
			AbsoluteLayout.SetLayoutBounds(mImageLogo, new Rectangle(0.5, color-34.0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			// loading
			Rectangle rect = new Rectangle(0.5, color - (128.0/2.0), 128.0, 128.0);

			// part
			mLoadingLayout = new AbsoluteLayout();
			AbsoluteLayout.SetLayoutFlags(mLoadingLayout, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(mLoadingLayout, rect);

			// Every segment uses the same radial image and differs only by its rotation, 9 × i
			// degrees. Segment 10, for example, is turned 90 degrees.
			for (int i = 0; i < 40; i++)
			{
				mImage[i] = new DordarioImage {
					Source   = theme.GetImageString(AppTheme.IMAGE_OVERLAY_RADIAL),
					Rotation = 9.0 * i,
		        };
				
				// With All flags, the bounds (0.5, 0.5, 1.0, 1.0) make each segment fill the whole
				// 128×128 loading layout, so all 40 overlap around one centre.
				AbsoluteLayout.SetLayoutFlags(mImage[i], AbsoluteLayoutFlags.All);
				AbsoluteLayout.SetLayoutBounds(mImage[i], new Rectangle(0.5, 0.5, 1.0, 1.0));
				mLoadingLayout.Children.Add(mImage[i]);
			}

            // wheel
			mLoadingB = new DordarioImage {
				Source = theme.GetImageString(AppTheme.IMAGE_OVERLAY_WHEEL),
			};
			AbsoluteLayout.SetLayoutFlags( mLoadingB, AbsoluteLayoutFlags.XProportional);
			// The wheel shares the ring's rectangle, so it lies exactly over the segments.
			AbsoluteLayout.SetLayoutBounds(mLoadingB, rect);

			// complete
			mLoadingC = new DordarioImage {
				Source  = theme.GetImageString(AppTheme.IMAGE_OVERLAY_CIRCLE),
				Opacity = 0.0,
			};
			// The completion circle starts fully transparent. Only StartCompleteAnimation fades it
			// in.
			AbsoluteLayout.SetLayoutFlags(mLoadingC, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(mLoadingC, rect);

			// connect
			mLabelConnect = new DordarioLabel
			{
				AutomationId = "ATLabel_Connect",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor  = theme.GetTextColor(AppTheme.COLOR_POPUP_TEXT),
				FontSize   = 14.0,
				Text       = AppResources.conncet,
			};
			AbsoluteLayout.SetLayoutFlags(mLabelConnect, AbsoluteLayoutFlags.XProportional);
			// The connect and complete labels share one position, 30 units below the ring's lower
			// edge, so the completion animation can cross-fade them.
			AbsoluteLayout.SetLayoutBounds(mLabelConnect, new Rectangle(0.5, color + 128.0/2.0 + 30.0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			// complete
			mLabelComplete = new DordarioLabel {
				AutomationId = "ATLabel_Complete",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor  = theme.GetTextColor(AppTheme.COLOR_POPUP_TEXT),
				FontSize   = 13.0,
				Opacity    = 0.0,
			};
			AbsoluteLayout.SetLayoutFlags(mLabelComplete, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(mLabelComplete, new Rectangle(0.5, color + 128.0/2.0 + 30.0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // LayoutAirData
            double rectWidth = 200.0;
            double rectHeight = 94.0;

            var progressBackground = new DordarioImage {
                Source = "cmn_figure_progressbar",
            };
            AbsoluteLayout.SetLayoutFlags(progressBackground, AbsoluteLayoutFlags.XProportional);
            // Decorative frame, 114×38, centred at the top of the 200×94 air-data box.
            AbsoluteLayout.SetLayoutBounds(progressBackground, new Rectangle(0.5, 0.0, 114.0, 38.0));

            // A six-frame image sequence played over 1200 ms, sitting inside the frame as a busy
            // indicator.
            mFlipAnimationImage = new DordarioFlipAnimationImage {
                AutomationId = "ATImage_AirDataProgress",
                FlipAnimationSource = "cmn_pbar",
                FlipAnimationImageCount = 6,
                FlipAnimationDuration = 1200,
                FlipAnimationRepeatCount = 0,
                HeightRequest = 4.0,
                WidthRequest  = 49.0,
            };
            AbsoluteLayout.SetLayoutFlags(mFlipAnimationImage, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(mFlipAnimationImage, new Rectangle(0.5, 17.0, mFlipAnimationImage.WidthRequest, mFlipAnimationImage.HeightRequest));

            var progressLabel = new DordarioLabel {
                AutomationId = "ATLabel_UpdatingAirData",
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor  = theme.GetTextColor(AppTheme.COLOR_POPUP_TEXT),
                FontSize   = 12.0,
                Text       = AppResources.data_transfer_in_progress,
            };
            AbsoluteLayout.SetLayoutFlags(progressLabel, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(progressLabel, new Rectangle(0.5, 63.0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            var progressBG = new BoxView { BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_POPUP_PROGRESS_BACKGROUND) };
            AbsoluteLayout.SetLayoutFlags(progressBG, AbsoluteLayoutFlags.YProportional);
            // Full-width track along the bottom edge of the box. YProportional with y = 1.0 pins
            // it to the bottom.
            AbsoluteLayout.SetLayoutBounds(progressBG, new Rectangle(0.0, 1.0, 200.0, 4.0));

            mProgressForeground = new BoxView { BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_POPUP_PROGRESS_FOREGROUND) };
            AbsoluteLayout.SetLayoutFlags(mProgressForeground, AbsoluteLayoutFlags.YProportional);
            // The foreground bar starts at full track width. UpdateProgress later resizes only its
            // width.
            AbsoluteLayout.SetLayoutBounds(mProgressForeground, new Rectangle(0.0, 1.0, 200.0, 4.0));

            // The air-data box stays hidden until ShowAirDataProgress(true).
            mLayoutAirData = new AbsoluteLayout {
                IsVisible = false,
            };
            mLayoutAirData.Children.Add(progressBackground);
            mLayoutAirData.Children.Add(mFlipAnimationImage);
            mLayoutAirData.Children.Add(progressLabel);
            mLayoutAirData.Children.Add(progressBG);
            mLayoutAirData.Children.Add(mProgressForeground);

            AbsoluteLayout.SetLayoutFlags(mLayoutAirData, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(mLayoutAirData, new Rectangle(0.5, 0.5, rectWidth, rectHeight));

            // CancelButton
            mAirDataCancelButton = new SimpleButton4Cancel {
				AutomationId = "ATButton_AirDataCancel",
				IsVisible    = false,
            };
            // The click cancels using whatever identifier and kind the last progress event stored.
            // Disabling the button blocks repeated cancels. ShowAirDataProgress re-enables it only
            // when the overlay state changes.
            mAirDataCancelButton.Clicked += (sender, args) => {
                App.Model.CancelAirDataUpdate(mAirDataCancelIdentifier, mAirDataCancel);
                mAirDataCancelButton.IsEnabled = false;
            };

            AbsoluteLayout.SetLayoutFlags(mAirDataCancelButton, AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);
            // Full-width button, 65 units high, pinned to the bottom of the page.
            AbsoluteLayout.SetLayoutBounds(mAirDataCancelButton, new Rectangle(0.0, 1.0, 1.0, 65.0));

            // abs
            AbsoluteLayout layout = new AbsoluteLayout {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_POPUP_BACKGROUND),
            };
            // Children added later are drawn on top. The wheel and circle cover the ring, and the
            // air-data box and cancel button come last so they sit above everything.
            layout.Children.Add(mLoadingLayout);
            layout.Children.Add(mLoadingB);
            layout.Children.Add(mLoadingC);
            
            layout.Children.Add(mWatchName);
            layout.Children.Add(mImageLogo);
            layout.Children.Add(mLabelConnect);
            layout.Children.Add(mLabelComplete);
            layout.Children.Add(mLayoutAirData);
            layout.Children.Add(mAirDataCancelButton);

			mLayout = layout;
			return mLayout;
		}

        /// <summary>
        /// Switches between the connecting view (aShow false) and the air-data overlay (aShow
        /// true), and swaps the page background colour to match. The cancel button is always hidden
        /// here; OnAirDataWriteProgressUpdated decides afterwards whether to show it.
        /// </summary>
        private void ShowAirDataProgress(bool aShow)
        {
            var theme = App.Model.AppTheme();
            mWatchName.IsVisible = !aShow;
            mImageLogo.IsVisible = !aShow;
            mLoadingLayout.IsVisible = !aShow;
            mLoadingB.IsVisible = !aShow;
            mLoadingC.IsVisible = !aShow;
            mLabelConnect.IsVisible = !aShow;
            mLabelComplete.IsVisible = !aShow;
            mLayout.BackgroundColor = aShow ? theme.GetBackgroundColor(AppTheme.COLOR_POPUP_OVERLAY_BACKGROUND) : theme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_BACKGROUND);
            mLayoutAirData.IsVisible = aShow;
            mFlipAnimationImage.IsVisible = aShow;
            mAirDataCancelButton.IsVisible = false;

            // The button is re-enabled only on a change of state. After a cancel click it stays
            // disabled while more progress events keep the overlay shown.
            if (mIsShowAirDataProgress != aShow)
                mAirDataCancelButton.IsEnabled = true;

            mIsShowAirDataProgress = aShow;
        }

        protected override void OnAppearingStarted() {
            base.OnAppearingStarted();

            // Requests the reversed status bar text colour and notifies the theme change so it
            // takes effect while this screen is shown.
            App.Model.IsReverseStatusBarTextColor = true;
            App.Model.NotifyThemeChanged();

            SendScreenTracker(ScreenNameResources.sr_connecting);
        }

        protected override void OnAppearingFinished() {
            base.OnAppearingFinished();
            ((View)NavigationBar.Content).IsVisible = false;

            // The ring animation starts only after the appearing transition has finished.
            StartConnectingAnimation();
        }

        protected override void OnDisappearingFinished() {
            // Both named animations are stopped so their callbacks no longer update views once the
            // page is gone.
            AbortAnimation("ANIMATION_COMPLETE");
            AbortAnimation("ANIMATION_CONNECTING");
            base.OnDisappearingFinished();
        }

        /// <summary>
        /// Returning true consumes the back button, so the user cannot leave this screen with it.
        /// </summary>
        protected override bool OnBackButtonPressed() {
            return true;
        }

        /// <summary>
        /// NewConnect shows the registration message; any other connection kind shows the plain
        /// completed message. The completion animation then runs, and navigation happens when it
        /// ends.
        /// </summary>
        internal void ShowConnectedPage(KindOfConnection aKindOfConnection) {
            SendScreenTracker(ScreenNameResources.sr_connected);
            if (aKindOfConnection != KindOfConnection.NewConnect) {
                mLabelComplete.Text = AppResources.connection_completed;
            } else {
                mLabelComplete.Text = AppResources.registration_was_successful;
            }

            // Runs as the finished callback of the completion animation. It hands navigation to
            // App.Model with the page's fade-out animation.
            Action<double, bool> action = (double t1, bool t2) => {
                App.Model.GoToHomePageAfterConnected(aKindOfConnection, true, PageFadeOutAnimation);
            };
            StartCompleteAnimation(action);
        }

        /// <summary>
        /// Asks the user to confirm an air-data update. Each listed AirData kind gets its own
        /// message; any other kind keeps the watch-software message. The result is true when the
        /// user picks yes.
        /// </summary>
        internal async Task<bool> OnAirDataUpdateAsked(OnAirDataUpdateAskedEventArgs e) {
            var msg = AppResources.confirmation_message_of_the_watch_rom_update;

            switch (e.AirData) {
                case AirData.WatchSoft:
                    msg = AppResources.confirmation_message_of_the_watch_rom_update;
                    break;
                case AirData.Map:
                    msg = AppResources.confirmation_message_of_the_map_update;
                    break;
                case AirData.SonyFirm:
                    msg = AppResources.confirmation_message_of_the_sonyfirm_update;
                    break;
                case AirData.DordarioFirm:
                    msg = AppResources.confirmation_message_of_the_casiofirm_update;
                    break;
            }

            // Any global alert is dismissed first so the confirmation is not stacked behind it.
            base.DismissGlobalAlert();
            var result = await this.DisplayAlert(AppResources.do_you_want_to_update, msg, AppResources.yes, AppResources.no);
            return result;
        }

        internal void OnAirDataCannotUpdated(OnAirDataCannotUpdatedEventArgs e) {
            Log.Debug("", "ConnectingPage.OnAirDataCannotUpdated| Watch={0}, AirData={1}", e.Watch.ModelName, e.AirData);

            string msg = AppResources.cannot_update_the_watch_software;
            // Unknown and any unlisted reason keep the generic message. LowBattery and
            // LowTemperature add a condition hint: the temperature-only hint for WatchSoft, and
            // the battery-and-temperature hint for other kinds.
            switch (e.Reason) {
                case AirDataCannotUpdatedReason.Unknown:
                    msg = AppResources.cannot_update_the_watch_software;
                    break;
                case AirDataCannotUpdatedReason.LowBattery:
                case AirDataCannotUpdatedReason.LowTemperature:
                    if (e.AirData == AirData.WatchSoft) {
                        msg = AppResources.cannot_update_the_watch_software + AppResources.applib_please_connect_the_wtch_in_suitable_temperature_condition;
                    } else {
                        msg = AppResources.cannot_update_the_watch_software + AppResources.applib_please_connect_the_wtch_in_suitable_battery_temperature_condition;
                    }
                    break;
            }

            // The connecting view comes back before the alert is shown.
            ShowAirDataProgress(false);

            base.DismissGlobalAlert();
            ShowAlert(null, msg, AppResources.yes);

            mIsShowAirDataProgress = false;
        }

        internal void OnAirDataWriteProgressUpdated(OnAirDataWriteProgressUpdatedEventArgs e) {
            Log.Debug("", "ConnectingPage.OnAirDataWriteProgressUpdated| Watch={0}, AirData={1}, Progress={2}", e.Watch.ModelName, e.AirData, e.Progress);
            // The overlay is shown only while progress is below 100. At 100 it is left as it is
            // until the completed or failed handler hides it.
            if (e.Progress < 100) {
                ShowAirDataProgress(true);
            }

            // Only Map and SonyFirm transfers can be cancelled. The button shows for progress 1 to
            // 94 inclusive, so it is hidden at 0 and from 95 on.
            if (e.AirData == AirData.Map || e.AirData == AirData.SonyFirm) {
                mAirDataCancelIdentifier = e.Watch.Identifier;
                mAirDataCancel = e.AirData;
                mAirDataCancelButton.IsVisible = e.Progress >= 1 && e.Progress <= 94;
            }
            else {
                mAirDataCancelButton.IsVisible = false;
            }

            // Percent becomes a fraction, so a progress of 50 gives 0.5 and a 100-unit bar.
            UpdateProgress(e.Progress / 100.0);
        }

        internal void OnAirDataUpdateCompleted(OnAirDataUpdateCompletedEventArgs e) {
            Log.Debug("", "ConnectingPage.OnAirDataUpdateCompleted| Watch={0}, AirData={1}", e.Watch.ModelName, e.AirData);

            string msg;
            // A successful Dst update gets the time-zone message. Every other successful kind gets
            // the software message, and any failure gets the cannot-update message.
            if (e.Success) {
                if (e.AirData == AirData.Dst)
                    msg = AppResources.the_time_zone_data_was_updated;
                else
                    msg = AppResources.the_watch_software_updated;
            }
            else {
                msg = AppResources.cannot_update_the_watch_software;
            }

            ShowAirDataProgress(false);

            base.DismissGlobalAlert();
            ShowAlert(null, msg, AppResources.yes);

            mIsShowAirDataProgress = false;
        }

        /// <summary>
        /// The bar width is 200 × aProgress, so 0.25 gives 50 units. It is assumed to lie between 0
        /// and 1.
        /// </summary>
        private void UpdateProgress(double aProgress) {
            AbsoluteLayout.SetLayoutFlags(mProgressForeground, AbsoluteLayoutFlags.YProportional);
            AbsoluteLayout.SetLayoutBounds(mProgressForeground, new Rectangle(0.0, 1.0, 200.0 * aProgress, 4.0));
        }

        /// <summary>
        /// Restarts the connecting loop from a clean state. Any previous or completion animation is
        /// aborted, then the wheel, circle and complete label are made transparent, so only the
        /// ring segments are visible. Commit runs the combined animation for 600000 ms (ten
        /// minutes) with a 20 ms step and no finished callback.
        /// </summary>
        private void StartConnectingAnimation() {
            // stop
            AbortAnimation("ANIMATION_COMPLETE");
            AbortAnimation("ANIMATION_CONNECTING");

            // do start
            mLoadingB.Opacity = 0.0;
            mLoadingC.Opacity = 0.0;
            mLabelComplete.Opacity = 0.0;

            var a = new Animation();
            // Each segment gets its index as a phase offset, which makes the bright spot travel
            // around the ring.
            for (var i = 0; i < mImage.Length; i++)
			{
				AddRotateAnimA(a, mImage[i], i);
			}

            // rotate (every 600sec)
            Action<double> callback = (double v) => {
                // The modulo keeps the wheel rotation within 0 to 360 degrees.
                mLoadingB.Rotation = (v + 0.0) % 360.0;
            };
			AnimUtils.AddLoopAnimation(a, callback, 600000.0, 0.0, 1000.0, 1000.0, 0.0, 360.0, Easing.Linear);

			// reset
			a.Commit(this, "ANIMATION_CONNECTING", rate: 20, length: 600000, finished: null);
        }

        /// <summary>
        /// Builds a 2200 ms timeline and calls action when it ends. From 0 ms the ring and connect
        /// label fade out while the wheel fades in and the ring shrinks to 0.88 scale. From 500 ms
        /// the complete label fades in and the wheel gives way to the circle. From 1900 ms
        /// everything fades out.
        /// </summary>
        private void StartCompleteAnimation(Action<double, bool> action) {
            uint startMillis = 0;
            // Total length of the completion timeline. The last phase starts at 1900 ms and lasts
            // 300 ms, ending exactly at 2200.
            uint delay = 2200 + startMillis;
            var animation = new Animation();

            // connect
            Action<double> callback0 = (double v) => {
                mLoadingLayout.Opacity = (v);
                mLoadingB.Opacity = (1.0 - v);
                mLabelConnect.Opacity = (v);
            };
            AnimUtils.AddAnimation(animation, callback0, delay, startMillis + 000, 300.0, 1.0, 0.0, Easing.Linear);

            Action<double> callback1 = (double v) => {
                mLoadingLayout.Scale = (v);
            };
            AnimUtils.AddAnimation(animation, callback1, delay, startMillis + 000, 300.0, 1.0, 0.88, Easing.CubicOut);

            // complete
            Action<double> callback2 = (double v) => {
                mLabelComplete.Opacity = (v);
            };
            AnimUtils.AddAnimation(animation, callback2, delay, startMillis + 500, 300.0, 0.0, 1.0, Easing.Linear);

            Action<double> callback3 = (double v) => {
                // Keeps the ring fully hidden during this phase.
                mLoadingLayout.Opacity = (0);
                mLoadingB.Opacity = (1.0 - v);
                mLoadingC.Opacity = (v);
            };
            AnimUtils.AddAnimation(animation, callback3, delay, startMillis + 500, 400.0, 0.0, 1.0, Easing.CubicIn);

            // disappear
            Action<double> callback4 = (double v) => {
                // Fades out what is left so the screen is clear before navigation.
                mWatchName.Opacity = (v);
                mImageLogo.Opacity = (v);
                mLoadingB.Opacity = (0);
                mLoadingC.Opacity = (v);
                mLabelComplete.Opacity = (v);
            };
            AnimUtils.AddAnimation(animation, callback4, delay, startMillis + 1900, 300.0, 1.0, 0.0, Easing.Linear);

			// caller
			Action<double, bool> finished = (double arg1, bool arg2) => {
				// The null-conditional call lets a null action simply end the animation.
				action?.Invoke(arg1, arg2);
			};

			// reset
			animation.Commit(this, "ANIMATION_COMPLETE", rate: 20, length: delay, finished: finished);
        }

        // MARK: - Simple Animation Generator
        private void AddRotateAnimA(Animation aAnimation, DordarioImage aPart, int aOffsetVal) {
            // const
            double range = 80.0;

            // rotate
            Action<double> callback = (double v) => {
                // Maps loop value v (0 to 40) to segment opacity. secV is how far v has passed
                // this segment's offset, wrapped into 0 to 40. Opacity is max(80 − 4 × secV, 0) +
                // 20, divided by 100, so it ranges from 0.2 to 1.0. For segment 5: at v = 5, secV
                // is 0 and opacity is 1.0; at v = 15, secV is 10 and opacity is 0.6; from v = 25
                // on it stays at 0.2.
                double secV  = (40 - aOffsetVal + v + 0) % 40.0;

                double lineV = secV * range / 40.0;
                double revV  = range - lineV * 2;
                double nagV  = Math.Max(revV, 0.0);
                double basV  = nagV + 20.0;

                // set
                aPart.Opacity = (basV / 100.0);
            };
			// The loop sweeps v from 0 to 40 with 1200 ms per sweep, matching the modulo-40 phase
			// above.
			AnimUtils.AddLoopAnimation(aAnimation, callback, 600000.0, 0.0, 1200.0, 1200.0, 0.0, 40.0, Easing.Linear);
         }
	}
}
