/*
 * Shows a splash screen with a centered logo, then moves on to the first app page or to the
 * privacy policy. A 15-frame flip animation plays once over 1000 ms, and its start event arms a
 * 2-second timer that navigates onward. On iOS only, the same event arms a 1-second timer that
 * swaps the animation for the static logo image. Layout needs both the built content and a known
 * size, so OnAppearingStarted and OnSizeChanged each position the logos only once the other has
 * run. Content, and on Android a hidden preloaded map view, are released when the page finishes
 * disappearing.
 */
using SyraZo;
using BraroVex;
using System;
using Xamarin.Forms;

namespace MELBEVAN
{
    class SplashPage : GarrezoAppPage
    {
        private AbsoluteLayout mRootLayout;
        private DordarioFlipAnimationImage mLogoAnim;
        private DordarioImage mLogo;

        private bool mIsSizeInitialized;

        private DordarioWorldtimeMapView mPreloadingMapViewForFlickerFreeForAndroid;

        protected override string ScreenNameForAnalytics
        {
            get => Resx.ScreenNameResources.sr_splash;
        }

        /// <summary>
        /// Both logo images share this size, and LayoutContents centers each one using these
        /// requested dimensions.
        /// </summary>
        private static readonly double LOGO_WIDTH = 150.0;
        private static readonly double LOGO_HEIGHT = 80.0;

        public SplashPage()
        {
            Log.Debug("Splash", "SplashPage()");

            this.Title = string.Empty;
            this.ExpandContentToNavigationBar = true;
            this.NavigationBar.Content.IsVisible = false;
        }


        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();
            App.Model.IsReverseStatusBarTextColor = true;
            App.Model.NotifyThemeChanged();

            this.Content = InitContent();

            // If OnSizeChanged fired before the content existed, the logos are positioned now;
            // otherwise OnSizeChanged does it once mLogo is set.
            if (mIsSizeInitialized)
            {
                LayoutContents();
            }
        }

        private Layout InitContent()
        {
            var theme = App.Model.AppTheme();

            // ロゴ（動き有り）
            mLogoAnim = new DordarioFlipAnimationImage()
            {
                AutomationId = "mLogoAnim",
                FlipAnimationSource = "cmn_logo",
                FlipAnimationImageCount = 15,
                FlipAnimationDuration = 1000,   // msec
                FlipAnimationRepeatCount = 1,
                HeightRequest = LOGO_HEIGHT,
                WidthRequest = LOGO_WIDTH,
            };

            // ロゴ（動きナシ）
            mLogo = new DordarioImage()
            {
                AutomationId = "mLogo",
                Source = LogoImageSourceForPlatform(),
                HeightRequest = LOGO_HEIGHT,
                WidthRequest = LOGO_WIDTH,
                Opacity = 0.0,
            };

            // 全体コンテナ
            mRootLayout = new AbsoluteLayout()
            {
                AutomationId = "mRootLayout",
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SPLASH),
                Children =
                {
                    mLogo,
                    mLogoAnim,
                }
            };


            // Both timers are started by the animation's start event, not by the page appearing,
            // so both delays count from when the logo begins to move.
            mLogoAnim.FlipAnimationStarted += (s, a) =>
            {
                Log.Debug("Splash", "SplashPage() FlipAnimationStarted");
                if (Device.RuntimePlatform == Device.iOS)
                {
                    // iOS: 最後に出るハズのアップを予めロゴの場所に留めておいて、起動1秒で表替え
                    Device.StartTimer(TimeSpan.FromSeconds(1.0), () =>
                    {                        
                        // Raising mLogo while hiding mLogoAnim leaves only the static image, which
                        // sits beneath the animation in the layout; returning false runs this
                        // timer once.
                        mLogoAnim.Opacity = 0.0;
                        mLogo.Opacity = 1.0;
                        return false;
                    });
                }
                // メインページにへの移行
                Device.StartTimer(TimeSpan.FromSeconds(2.0), () =>
                {
                    // Navigation happens only if the page is still loaded and is the only page on
                    // the stack; if either has changed by the time the timer fires, the splash
                    // does nothing.
                    if (State == DordarioContentPage.PageState.Loaded &&
                        Navigation.CountPages == 1)
                    {
                        var privacy = AppModel.PrivacySetting;
                        // Both the EULA agreement and an answered privacy setting are needed to
                        // skip the privacy policy page.
                        if (AppSettings.Instance.IsEulaAgreed && privacy.IsAnswered)
                        {
                            var model = Xamarin.Forms.Application.Current as IBraroVex;

                            // WatchListに移行する
                            model.GoToFirstPage();
                        }
                        else
                        {
                            var page = new PrivacyPolicyPage();
                            // The privacy policy slides up, and the completion callback then
                            // removes all background pages.
                            Navigation.Push(page,
                                true,
                                BasisDordarioContentPage.SlideUpAnimation,
                                () => Navigation.RemoveAllBackgroundPages());
                        }
                    }
                    // Returning false stops this timer after one run.
                    return false;
                });

            };

            // Android Only: 地図フリッカー回避
            if (Device.RuntimePlatform == Device.Android)
            {
                // The map view gets zero bounds and is hidden and disabled, and Insert at index 0
                // places it beneath both logos.
                mPreloadingMapViewForFlickerFreeForAndroid = new DordarioWorldtimeMapView(new Rectangle(0.0, 0.0, 0.0, 0.0));
                AbsoluteLayout.SetLayoutBounds(mPreloadingMapViewForFlickerFreeForAndroid, new Rectangle(0.0, 0.0, 0.0, 0.0));
                mPreloadingMapViewForFlickerFreeForAndroid.IsVisible = false;
                mPreloadingMapViewForFlickerFreeForAndroid.IsEnabled = false;
                mRootLayout.Children.Insert(0, mPreloadingMapViewForFlickerFreeForAndroid);
            }


            return mRootLayout;
        }

        // ロゴはOS別のリソースを返却する
        private string LogoImageSourceForPlatform()
        {
            // Only iOS gets a static image name; on other platforms mLogo stays at opacity 0,
            // because only the iOS timer raises it.
            if (Device.RuntimePlatform == Device.iOS)
            {
                return "cmn_logo_00015";
            }
            else
            {
                return String.Empty;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // 戻る戻らないを問わず、戻るボタン無効
            return true;
        }

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();
            Log.Debug("Splash", "OnAppearingFinished()");
        }

        protected override void OnDisappearingStarted()
        {
            base.OnDisappearingStarted();
            Log.Debug("Splash", "OnDisappearingStarted()");
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
            Log.Debug("Splash", "OnDisappearingFinished()");

            // Only Android creates the map view, so this check skips disposal on other platforms.
            if (mPreloadingMapViewForFlickerFreeForAndroid != null)
            {
                mPreloadingMapViewForFlickerFreeForAndroid.Dispose();
                mPreloadingMapViewForFlickerFreeForAndroid = null;
            }

            // OnAppearingStarted rebuilds the content, so releasing it here is undone if the page
            // appears again.
            Content = null;
        }


        public override void OnSizeChanged()
        {
            base.OnSizeChanged();

            // Recorded before the check, so a later OnAppearingStarted knows it can lay out
            // straight away.
            this.mIsSizeInitialized = true;

            if (mLogo != null)
            {
                LayoutContents();
            }
        }

        private void LayoutContents()
        {
            // Width comes from the page content bounds, while height comes from the platform
            // service's splash screen height instead of from the page.
            var width = this.PageContent.Bounds.Width; var height = DependencyService.Get<IDependencyUtils>().GetSplashScreenHeight();


            Thickness margin = DordarioNavigationPage.ContentsAreaMargin;
            double verticalOffset = margin.Top;

            // default value for Android
            if (Device.RuntimePlatform == Device.Android)
                verticalOffset += 24;

            // The logos sit verticalOffset above center. Example: width 360, height 640 and a top
            // margin of 0 on Android give x = (360 - 150) / 2 = 105 and y = (640 - 80) / 2 - 24 =
            // 256.
            if (mLogo != null)
            {
                AbsoluteLayout.SetLayoutBounds(mLogo, new Rectangle((width - mLogo.WidthRequest) / 2.0,
                                                                    (height - mLogo.HeightRequest) / 2.0 - verticalOffset,
                                                                    mLogo.WidthRequest, mLogo.HeightRequest));
            }

            if (mLogoAnim != null)
            {
                AbsoluteLayout.SetLayoutBounds(mLogoAnim, new Rectangle((width - mLogoAnim.WidthRequest) / 2.0,
                                                                        (height - mLogoAnim.HeightRequest) / 2.0 - verticalOffset,
                                                                        mLogoAnim.WidthRequest, mLogoAnim.HeightRequest));
            }
        }
    }
}
