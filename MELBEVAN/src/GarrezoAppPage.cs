/*
 * Provides a base page for the app's screens that manages the prompts it can raise over itself: a
 * Bluetooth-off popup, a reboot loading overlay, a disconnect overlay, a location-services alert
 * and a location-permission overlay. Each prompt that is an overlay lives in a field while shown,
 * so a page shows only one of each kind. OnDisappearingStarted hides the three Bluetooth overlays
 * before the next page takes over. The appearance hooks set the status bar from the theme, keep
 * the watch connection alive and send the screen name to analytics. Static helpers build page
 * transition animations, choose watch images, normalise line breaks and shrink label fonts to fit.
 */
using System;
using System.Threading.Tasks;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using Xamarin.Forms;
using static BraroVex.DordarioContentPage;

namespace MELBEVAN
{
    public class GarrezoAppPage : DordarioContentPage
    {
        public GarrezoAppPage()
        {
            // The default is a visible status bar background; OnAppearingStarted may turn it off
            // again for pages that expand content under the navigation bar.
            StatusBarBackgroundVisible = true;
        }

        /// <summary>
        /// Write-only. It toggles the content and both navigation bar buttons together; the null
        /// checks let it be set before content or buttons exist.
        /// </summary>
        public virtual bool IsVisiblePageContent
        {
            set
            {
                if (Content != null)
                {
                    Content.IsVisible = value;
                }

                if (NavigationBar != null)
                {
                    if (NavigationBar.RightButton != null)
                    {
                        NavigationBar.RightButton.IsVisible = value;
                    }
                    if (NavigationBar.LeftButton != null)
                    {
                        NavigationBar.LeftButton.IsVisible = value;
                    }
                }
            }
        }

        /// <summary>
        /// Falls back to the runtime type name when Title is null or whitespace, so a subclass with
        /// an empty title still reports a non-empty name and the check in OnAppearingFinished
        /// passes.
        /// </summary>
        protected virtual string ScreenNameForAnalytics
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Title))
                {
                    return GetType().Name;
                }
                return Title;
            }
        }

        /// <summary>
        /// Subclasses override this to change the text of the time-adjusted alert shown by
        /// ShowGetTimeConnectPopup.
        /// </summary>
        protected virtual string GetTimeConnectPopupMessage
        {
            get
            {
                return AppResources.the_watch_time_has_been_adjusted;
            }
        }

        /// <summary>
        /// Non-null exactly while the Bluetooth-off popup is on screen; IsBtOffPopup reads it.
        /// </summary>
        private BtOffPopup mBtOffPopup;

        private LoadingOverlay mBtRebootOverlay;

        private BtDisconnectOverlay mBtDisconnectOverlay;
        /// <summary>
        /// Guards mBtDisconnectOverlay, so show, hide and cancel cannot interleave if they are
        /// called from different threads.
        /// </summary>
        private object mBtDisconnectOverlayLock = new object();

        /// <summary>
        /// Set while the location alert awaits the user, so a second call during that wait shows
        /// nothing.
        /// </summary>
        private bool mIsShowLocationOffPopup = false;

        /// <summary>
        /// BT Off popup の表示.
        /// </summary>
        public virtual void ShowBtOffPopup()
        {
            Log.Debug(string.Empty, "GarrezoAppPage.ShowBtOffPopup");

            // Hiding first leaves mBtOffPopup null, so the check below always passes and any
            // current popup is replaced by a fresh one.
            HideBtOffPopup();

            if (mBtOffPopup == null)
            {
                mBtOffPopup = new BtOffPopup();
                // These delegates and handlers are detached again in BtOffPopupHideEvent.
                mBtOffPopup.ShowEvent = BtOffPopupShowEvent;
                mBtOffPopup.HideEvent = BtOffPopupHideEvent;
                mBtOffPopup.OnOK += BtOffPopup_OnOK;
                mBtOffPopup.OnCancel += BtOffPopup_OnCancel;
                mBtOffPopup.OnErased += BtOffPopup_OnErased;

                Navigation.ShowOverlay(mBtOffPopup);

                // A screen view is recorded on each show, separately from the page's own screen
                // name.
                SendScreenTracker(ScreenNameResources.sr_btoff);
            }
        }

        public void BtOffPopupShowEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when the popup reports it was hidden. It detaches every handler attached in
        /// ShowBtOffPopup and then drops the reference.
        /// </summary>
        public void BtOffPopupHideEvent(object sender, EventArgs e)
        {
            mBtOffPopup.ShowEvent = null;
            mBtOffPopup.HideEvent = null;
            mBtOffPopup.OnOK -= BtOffPopup_OnOK;
            mBtOffPopup.OnCancel -= BtOffPopup_OnCancel;
            mBtOffPopup.OnErased -= BtOffPopup_OnErased;
            mBtOffPopup = null;
        }

        private void BtOffPopup_OnOK(object sender, EventArgs e)
        {
            // OK opens the device Bluetooth settings through the platform dependency service.
            IDependencyUtils util = DependencyService.Get<IDependencyUtils>();
            util.LaunchBluetoothSettings();
        }

        private void BtOffPopup_OnCancel(object sender, EventArgs e)
        {
            // nop.
        }

        private void BtOffPopup_OnErased(object sender, EventArgs e)
        {
            // nop.
        }

        /// <summary>
        /// Clears the field directly after hiding, so IsBtOffPopup turns false right away.
        /// </summary>
        public void HideBtOffPopup()
        {
            if (mBtOffPopup != null)
            {
                Navigation.HideOverlay(mBtOffPopup);
                mBtOffPopup = null;
            }
        }

        public bool IsBtOffPopup()
        {
            return mBtOffPopup != null;
        }

        public void ShowBtRebootOverlay()
        {
            Log.Debug(string.Empty, "GarrezoAppPage.ShowBtRebootOverlay");

            // As with the Bluetooth-off popup, any current overlay is hidden first, so each call
            // shows a new one.
            HideBtRebootOverlay();

            if (mBtRebootOverlay == null)
            {
                mBtRebootOverlay = new LoadingOverlay();

                Navigation.ShowOverlay(mBtRebootOverlay);
            }
        }

        public void HideBtRebootOverlay()
        {
            if (mBtRebootOverlay != null)
            {
                Navigation.HideOverlay(mBtRebootOverlay);
                mBtRebootOverlay = null;
            }
        }

        public async void ShowLocationOffPopup()
        {
            Log.Debug(string.Empty, "GarrezoAppPage.ShowLocationOffPopup");

            // The flag is set before the await and cleared only after the user answers, so calls
            // made while the alert is open return at once.
            if (!mIsShowLocationOffPopup)
            {
                mIsShowLocationOffPopup = true;
                string message = AppResources.activate_location_for_the_device + Environment.NewLine + AppResources.do_you_want_to_set;
                // Resolves to true for the OK button and false for Cancel; only OK opens the
                // location source settings.
                bool result = await DisplayAlert(null, message, AppResources.ok, AppResources.cancel);
                if (result)
                {
                    IDependencyUtils util = DependencyService.Get<IDependencyUtils>();
                    util.LaunchLocationSourceSettings();
                }
                mIsShowLocationOffPopup = false;
            }
        }

        /// <summary>
        /// Detaches the cancel handler before hiding, so the old overlay cannot call back into this
        /// page.
        /// </summary>
        public void HideBtDisconnectOverlay()
        {
            lock (mBtDisconnectOverlayLock)
            {
                if (mBtDisconnectOverlay != null)
                {
                    mBtDisconnectOverlay.OnCancel -= BtDisconnectOverlay_OnCancel;
                    Navigation.HideOverlay(mBtDisconnectOverlay);
                    mBtDisconnectOverlay = null;
                }
            }
        }

        public void ShowBtDisconnectOverlay()
        {
            Log.Debug(string.Empty, "GarrezoAppPage.ShowBtDisconnectOverlay");

            lock (mBtDisconnectOverlayLock)
            {
                // Unlike the Bluetooth-off popup, this always replaces an existing overlay inline
                // under the same lock before it creates the new one.
                if (mBtDisconnectOverlay != null)
                {
                    mBtDisconnectOverlay.OnCancel -= BtDisconnectOverlay_OnCancel;
                    Navigation.HideOverlay(mBtDisconnectOverlay);
                    mBtDisconnectOverlay = null;
                }

                mBtDisconnectOverlay = new BtDisconnectOverlay();
                mBtDisconnectOverlay.OnCancel += BtDisconnectOverlay_OnCancel;

                Navigation.ShowOverlay(mBtDisconnectOverlay);
            }
        }

        /// <summary>
        /// Cancel does the same teardown as HideBtDisconnectOverlay and checks for null, so a
        /// cancel after a hide does nothing.
        /// </summary>
        private void BtDisconnectOverlay_OnCancel(object sender, EventArgs e)
        {
            lock (mBtDisconnectOverlayLock)
            {
                if (mBtDisconnectOverlay != null)
                {
                    mBtDisconnectOverlay.OnCancel -= BtDisconnectOverlay_OnCancel;
                    Navigation.HideOverlay(mBtDisconnectOverlay);
                    mBtDisconnectOverlay = null;
                }
            }
        }

        /// <summary>
        /// Empty hook for subclasses; nothing in this class calls it.
        /// </summary>
        public virtual void HideOverlay()
        {
        }

        /// <summary>
        /// 時刻合わせ通知ポップアップ
        /// </summary>
        public void ShowGetTimeConnectPopup()
        {
            Log.Debug(string.Empty, "GarrezoAppPage.ShowGetTimeConnectPopup");
            // The alert task is not awaited, so the method returns while the alert is still open.
            DisplayAlert(null, GetTimeConnectPopupMessage, AppResources.ok);
        }

        public Task ShowFindMePopup()
        {
            Log.Debug(string.Empty, "GarrezoAppPage.ShowFindMePopup");
            var task = DisplayAlert(null, AppResources.findme, AppResources.ok);
            // The returned task completes only after DisconnectWatch has run, once the alert
            // closes. The continuation runs however the alert task finished.
            return task.ContinueWith((t) =>
            {
                BLEManager.Instance.DisconnectWatch();
            });
        }

        public async void ShowConnectVN9FirstPopup(string identifier)
        {
            Log.Debug(string.Empty, "GarrezoAppPage.ShowConnectVN9FirstPopup");

            bool result = await DisplayAlert(null, AppResources.for_fish_in_time_and_similar_values_recorded_by_this_function, AppResources.ok, AppResources.set_later);
            if (result)
            {
                Log.Debug(string.Empty, "GarrezoAppPage.ShowConnectVN9FirstPopup if");
                // Sets this flag before the tide settings screen opens; "set later" only logs.
                App.Model.IsShouldReturnHomeFromTF = true;
                IDependencyUtils util = DependencyService.Get<IDependencyUtils>();
                util.ShowTideSettingQXVN9(identifier);
            }
            else
            {
                Log.Debug(string.Empty, "GarrezoAppPage.ShowConnectVN9FirstPopup else");
            }
        }

        //--------------------------------------------------
        // MARK: - ナビゲーション関連
        //--------------------------------------------------

        private bool mSettingsNavigationEnabled;

        public virtual bool SettingsNavigationEnabled
        {
            set
            {
                // Removing the previous handler first means that setting true twice still leaves
                // only one handler on RightButtonTapped.
                if (mSettingsNavigationHandler != null)
                {
                    NavigationBar.RightButtonTapped -= mSettingsNavigationHandler;
                    mSettingsNavigationHandler = null;
                }

                if (value)
                {
                    NavigationBar.RightImage = (ImageSource)App.Model.AppTheme().GetImageString(AppTheme.IMAGE_BARBUTTON_SETTING);
                    // Keeping the lambda in a field gives the exact delegate instance that the
                    // next set must pass to -= to detach it.
                    mSettingsNavigationHandler = (sender, e) => OnSettingsNavigationClicked();
                    NavigationBar.RightButtonTapped += mSettingsNavigationHandler;
                }
                else
                {
                    NavigationBar.RightImage = (ImageSource)null;
                }

                mSettingsNavigationEnabled = value;
            }
        }

        private EventHandler mSettingsNavigationHandler;

        protected virtual void OnSettingsNavigationClicked()
        {
            SettingsPage vPage = new SettingsPage();

            Navigation.Push(vPage, true);
        }

        protected override void OnAppearingStarted()
        {
            // Set before base.OnAppearingStarted so the separator already has the theme colour
            // during the base appearing work.
            NavigationBar.SeparatorColor = App.Model.AppTheme().GetBackgroundColor(AppTheme.COLOR_NAVIGATIONBAR_SEPARATOR);

            base.OnAppearingStarted();

            if (Navigation != null)
            {
                if (App.Model != null)
                {
                    // The status bar text is reversed only when the content does not extend under
                    // the navigation bar.
                    App.Model.IsReverseStatusBarTextColor = !ExpandContentToNavigationBar;
                }

                // Android always gets the fixed background colour. Elsewhere, an expanded page
                // hides the status bar background, and any other page sets that colour and shows
                // it.
                if (Device.RuntimePlatform == Device.Android)
                {
                    Navigation.StatusBarBackgroundColor = Color.FromHex("#05261e");
                }
                else if (ExpandContentToNavigationBar)
                {
                    StatusBarBackgroundVisible = false;
                }
                else
                {
                    Navigation.StatusBarBackgroundColor = Color.FromHex("#05261e");
                    StatusBarBackgroundVisible = true;
                }
            }

            // Runs last, so theme listeners see the status bar flag set above.
            App.Model?.NotifyThemeChanged();
        }

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            // キープコネクトの実行
            KeepConnection();

            // 画面遷移情報の収集
            string screenName = ScreenNameForAnalytics;
            if (!string.IsNullOrWhiteSpace(screenName))
            {
                // Reads the virtual property again, so an override that computes its value is
                // evaluated twice.
                SendScreenTracker(ScreenNameForAnalytics);
            }
        }

        protected override void OnDisappearingStarted()
        {
            base.OnDisappearingStarted();

            // The location-permission overlay is not hidden here; HideLocationPermission does that
            // separately.
            HideBtOffPopup();
            HideBtRebootOverlay();
            HideBtDisconnectOverlay();
        }

        //--------------------------------------------------
        // MARK: - Analytics
        //--------------------------------------------------

        protected static void SendScreenTracker(string screenName)
        {
            // Every screen view goes to both trackers; the second call passes null for its extra
            // argument.
            Analytics.Instance.SendScreenTracker(screenName);
            Analytics.Instance.SendScreenTrackerToFirebase(screenName, null);
        }
        //--------------------------------------------------
        // MARK: - 継承ユーティリティ
        //--------------------------------------------------

        public bool IsUserInteractionEnable
        {
            set
            {
                // Applies only once the page is Loaded; in any other state the value is logged and
                // dropped, not deferred.
                if (State == PageState.Loaded)
                {
                    Navigation.IsUserInteractionEnable = value;
                }
                else
                {
                    Log.Debug(GetType().Name, "failed to control user interaction. invalid state.");
                }
            }
        }

        public bool IsForegroundPage
        {
            get
            {
                // True when this page is the last in the navigation stack; with 3 pages, the page
                // at index 2 is in front.
                return Navigation.PageIndex(this) == Navigation.CountPages - 1;
            }
        }

        /// <summary>
        /// Maps a GATT read result to an alert. Success returns true with no alert, Failed shows
        /// the retry message, ConnectionError shows the wait message, and any other value returns
        /// false with no alert.
        /// </summary>
        protected async Task<bool> DisplayReadResponseAlert(WatchConstants.GattResult aResult)
        {
            string message = null;
            bool ret = false;
            switch (aResult)
            {
                case WatchConstants.GattResult.Success:
                    {
                        ret = true;
                        break;
                    }
                case WatchConstants.GattResult.Failed:
                    {
                        message = AppResources.retry;
                        break;
                    }
                case WatchConstants.GattResult.ConnectionError:
                    {
                        message = AppResources.please_wait;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            if (message != null)
            {
                await DisplayAlert(string.Empty, message, "OK");
            }

            return ret;
        }

        /// <summary>
        /// Like DisplayReadResponseAlert, but Success also shows a completion alert. The task
        /// finishes only after the user dismisses any alert shown.
        /// </summary>
        protected async Task<bool> DisplayWriteResponseAlert(WatchConstants.GattResult aResult)
        {
            string message = null;
            bool ret = false;
            switch (aResult)
            {
                case WatchConstants.GattResult.Success:
                    {
                        message = AppResources.setting_completed;
                        ret = true;
                        break;
                    }
                case WatchConstants.GattResult.Failed:
                    {
                        message = AppResources.unable_to_complete_setting;
                        break;
                    }
                case WatchConstants.GattResult.ConnectionError:
                    {
                        message = AppResources.please_wait;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            if (message != null)
            {
            await DisplayAlert(string.Empty, message, "OK");
        }

            return ret;
        }

        /// <summary>
        /// Builds a cross-fade where every child spans the whole 0 to 1 range. The old page content
        /// and navigation bar go from opacity 1 to 0 while the new ones go from 0 to 1. The
        /// backgrounds fade only when both are given.
        /// </summary>
        protected Animation PageFadeOutAnimation(DordarioContentPage aPageFrom, DordarioContentPage aPageTo, View aBGFrom, View aBGTo, DordarioNavigationPage aNavigation, bool aImmediate)
        {
            Animation basisAnime = new Animation();

            if (aBGFrom != null && aBGTo != null)
            {
                basisAnime.Add(0, 1, new Animation(v =>
                {
                    aBGTo.Opacity = v;
                }, 0, 1, null, () =>
                {
                    // The finish callback hides the old background only after the new one reaches
                    // full opacity.
                    aBGFrom.Opacity = 0d;
                }));

                aBGFrom.Opacity = 1d;
                aBGTo.Opacity = 0d;
                aBGTo.IsVisible = true;
                aBGTo.TranslationX = 0d;
            }

            // ページファウトアウトFrom
            basisAnime.Add(0, 1, new Animation(v =>
            {
                aPageFrom.PageContent.Opacity = v;
            }, 1d, 0d, Easing.Linear));

            // ナビゲーションバーのフェードアウト
            basisAnime.Add(0, 1, new Animation(v =>
            {
                aPageFrom.NavigationBar.Content.Opacity = v;
            }, 1d, 0d, Easing.Linear));


            // ページフェードインTo
            basisAnime.Add(0, 1, new Animation(v =>
            {
                aPageTo.PageContent.Opacity = v;
            }, 0d, 1d, Easing.Linear));

            // ナビゲーションバーのフェードイン
            basisAnime.Add(0, 1, new Animation(v =>
            {
                aPageTo.NavigationBar.Content.Opacity = v;
            }, 0d, 1d, Easing.Linear));

            // The starting state is set before return, so the incoming page is visible but
            // transparent and unshifted when the first frame runs.
            aPageTo.PageContent.Opacity = 0d;
            aPageTo.PageContent.IsVisible = true;
            aPageTo.NavigationBar.Content.Opacity = 0d;
            aPageTo.NavigationBar.Content.IsVisible = true;
            aPageTo.NavigationBar.AnimationPosition = 0d;
            aPageTo.PageContent.TranslationX = 0d;
            aPageTo.NavigationBar.Content.TranslationX = 0d;
            aPageTo.PageContent.AnimationPosition = 0d;

            return basisAnime;
        }

        /// <summary>
        /// The new page starts one navigation height below and eases up to 0. With Height 800,
        /// TranslationY runs from 800 to 0 with CubicOut, and bg_to moves in step when it is given.
        /// </summary>
        public static Animation SlideUpAnimation(DordarioContentPage page_from, DordarioContentPage page_to, View bg_from, View bg_to, DordarioNavigationPage navigation, bool immediate)
        {
            Animation basis_anim = new Animation();

            double height = navigation.Height;

            page_to.PageContent.AnimationPosition = 0d;
            page_to.PageContent.TranslationY = height;
            page_to.NavigationBar.Content.TranslationY = height;
            page_to.PageContent.IsVisible = true;
            page_to.NavigationBar.Content.IsVisible = true;

            if (bg_to != null)
            {
                bg_to.TranslationX = 0d;
                basis_anim.Add(0, 1, new Animation(v =>
                {
                    page_to.PageContent.TranslationY = v;
                    page_to.NavigationBar.Content.TranslationY = v;
                    bg_to.TranslationY = v;
                }, height, 0, Easing.CubicOut));
            }
            else
            {
                basis_anim.Add(0, 1, new Animation(v =>
                {
                    page_to.PageContent.TranslationY = v;
                    page_to.NavigationBar.Content.TranslationY = v;
                }, height, 0, Easing.CubicOut));
            }

            return basis_anim;
        }

        /// <summary>
        /// The new page is placed at 0 underneath. Only the outgoing page moves, from 0 down to the
        /// navigation height, which uncovers the new one.
        /// </summary>
        protected Animation PageSlideDownAnimation(DordarioContentPage page_from, DordarioContentPage page_to, View bg_from, View bg_to, DordarioNavigationPage navigation, bool immediate)
        {
            Animation basis_anim = new Animation();

            page_to.PageContent.TranslationY = 0d;
            page_to.PageContent.AnimationPosition = 0d;
            page_to.PageContent.IsVisible = true;
            page_to.NavigationBar.Content.IsVisible = true;

            basis_anim.Add(0, 1, new Animation(y =>
            {
                page_from.PageContent.TranslationY = y;
                page_from.NavigationBar.Content.TranslationY = y;
            }, 0, navigation.Height, Easing.CubicOut));

            return basis_anim;
        }

        /// <summary>
        /// Returns the analog watch image from the theme for every value of aWatchModel.
        /// </summary>
        public static string ImageOfWatchModel(IDordarioTheme aTheme, WatchConstants.WatchModel aWatchModel)
        {
            string ret = string.Empty;
            ret = aTheme.GetImageString(AppTheme.IMAGE_WATCH_ANALOG);
            return ret;
        }

        public static string ImageOfSendWatch(IDordarioTheme aTheme, WatchConstants.WatchModel aWatchModel)
        {
            string ret = string.Empty;
            ret = aTheme.GetImageString(AppTheme.IMAGE_SEND_WATCH_ANALOG);
            return ret;
        }

        /// <summary>
        /// On Android, carriage returns are stripped, so "a\r\nb" becomes "a\nb"; other platforms
        /// get the text unchanged.
        /// </summary>
        public static string ReplaceLineCode(string aText)
        {
            string ret = aText;

            if (Device.RuntimePlatform == Device.iOS)
            {
            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                ret = aText.Replace("\r", string.Empty);
            }

            return ret;
        }

        public void KeepConnection()
        {
            // Does nothing when no watch is connecting.
            BLEManager.Instance.ConnectingWatch?.KeepConnection();
        }

        public void SendAppDate(CityTimeInfo htCityTimeInfo)
        {
            DependencyService.Get<IDependencyUtils>().SendAppDate(htCityTimeInfo);
        }

        /// <summary>
        /// Steps the font size down by 1 from the label's current size to aMinimumFontSize and
        /// stops at the first size whose line count is within aMaxLine. If none fits, the label
        /// keeps the smallest size tried.
        /// </summary>
        public static void FitFontSize(DordarioLabel aLabel, double aWidth, int aMaxLine, double aMinimumFontSize, bool aEllipsize)
        {
            IDependencyUtils util = DependencyService.Get<IDependencyUtils>();

            int vLine = -1; // 収まった時の行数
            int vMaxFontSize = (int)aLabel.FontSize;
            for (int i = vMaxFontSize; i >= aMinimumFontSize; --i)
            {
                double vFontMetricsDescent = util.GetFontMetricsDescent(aLabel.DesignFont, i);
                // Extra line spacing beyond the font descent is counted once per allowed line and
                // taken off the measured height; it never goes below 0.
                float vAdjust = Math.Max((float)aLabel.LineSpacingExtra - (float)vFontMetricsDescent, 0);
                aLabel.FontSize = i;
                double vSpacing = util.GetHeight2(aLabel, aWidth) - vAdjust * aMaxLine;
                double vHeight = util.GetHeight2(aLabel, -1);
                // Example: a wrapped height of 50 and a line height of 20 give Ceiling(2.5) = 3
                // lines, which fails when aMaxLine is 2.
                vLine = (int)(Math.Ceiling(vSpacing / vHeight));
                if (vLine <= aMaxLine)
                {
                    break;
                }
            }

            // If the starting size is already below aMinimumFontSize, the loop never runs and
            // vLine stays -1, so no ellipsis is set.
            if (aEllipsize && vLine > aMaxLine)
            {
                aLabel.MaxLines = aMaxLine;
                aLabel.Ellipsize = DordarioLabel.DordarioLabelTruncate.End;
            }
        }

        protected void CheckLocationPermission()
        {
            IDependencyUtils vUtils = DependencyService.Get<IDependencyUtils>();
            // Only shows when permission is missing and no overlay from an earlier call is still
            // up.
            if (!vUtils.IsSetLocationPermission() && mAlertOverlay == null)
            {
                mAlertOverlay = new AlertOverlay();
                mAlertOverlay.Description = AppResources.to_use_this_app_you_need_to_turn_the_location;
                mAlertOverlay.LeftButtonMessage = AppResources.cancel;
                mAlertOverlay.RightButtonMessage = AppResources.ok;

                AbsoluteLayout.SetLayoutFlags(mAlertOverlay, AbsoluteLayoutFlags.None);
                // The overlay is sized to the whole navigation area before it is laid out and
                // shown.
                AbsoluteLayout.SetLayoutBounds(mAlertOverlay, new Rectangle(0, 0, Navigation.Width, Navigation.Height));

                mAlertOverlay.LayoutContent(Navigation.Width, Navigation.Height);
                Navigation.ShowOverlay(mAlertOverlay);

                // The handlers read the field, not a captured local, so once
                // HideLocationPermission clears the field they do not hide again. The cancel path
                // also opens the app's details settings, and the OK path only hides.
                mAlertOverlay.OnCancel += (sender, e) =>
                {
                    if (mAlertOverlay != null)
                    {
                        Navigation.HideOverlay(mAlertOverlay);
                        vUtils.LaunchApplicationDetailsSettings();
                    }
                    mAlertOverlay = null;
                };
                mAlertOverlay.OnOK += (sender, e) =>
                {
                    if (mAlertOverlay != null)
                    {
                        Navigation.HideOverlay(mAlertOverlay);
                    }
                    mAlertOverlay = null;
                };
                mAlertOverlay.OnErased += (sender, e) =>
                {
                    mAlertOverlay = null;
                };
            }
        }

        protected void HideLocationPermission()
        {
            // Clearing the field also makes the next CheckLocationPermission call able to show a
            // new overlay.
            if (mAlertOverlay != null)
            {
                if (mAlertOverlay != null)
                {
                    Navigation.HideOverlay(mAlertOverlay);
                }
                mAlertOverlay = null;
            }
        }

        /// <summary>
        /// Non-null while the location-permission overlay is shown.
        /// </summary>
        private AlertOverlay mAlertOverlay = null;
    }
}
