/*
 * Shows the terms-of-use HTML for the current UI culture in a web view above an agree button. The
 * button starts disabled under a tappable cover. `EnableCoverButton` removes the cover and enables
 * the button in three ways: when the web view reports a scroll of Y ≥ 1; on Android, when a timer
 * sees scroll events go quiet and the user dismisses an alert; or after five taps on the cover
 * followed by a confirmation. Agreeing records the EULA flag, clears two option flags and pushes
 * `PrivacyNoticeAgreementPage(true)`, which goes to the first page when it finishes. HTTP links
 * inside the HTML open outside the web view.
 */
using System;

using Xamarin.Forms;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    internal class PrivacyPolicyPage : GarrezoAppPage
    {
        private DordarioWebView mWebView;
        private PrivacyAgreeButton mButtonOK;
        private BoxView mButtonCover;
        private TapGestureRecognizer mTapRecognizer;
        /// <summary>
        /// Counts taps on the cover and returns to 0 after each confirmation dialog.
        /// </summary>
        private int mTapCount;

        /// <summary>
        /// Set when the appearing transition finishes. Android scroll events arriving within 700 ms
        /// of this time are ignored.
        /// </summary>
        private DateTime mAppearedTime;
        /// <summary>
        /// Refreshed by each qualifying Android scroll event. The timer compares the current time
        /// against it to detect a quiet period.
        /// </summary>
        private DateTime mLastScrollEventTime;
        /// <summary>
        /// Created at most once, on the first qualifying Android scroll event. `Stop` does not
        /// clear the field, so no second timer is ever created.
        /// </summary>
        private Timer mScrollTimer;

        public PrivacyPolicyPage()
        {
            this.Title = AppResources.terms_of_use;
            Init();
        }

        #region IDisposable implementation

        public override void Dispose()
        {
            // The timer is disposed first so that its callback cannot run against the web view or
            // button after they are released below.
            if ( mScrollTimer != null )
            {
                mScrollTimer.Dispose();
                mScrollTimer = null;
            }

            if ( mWebView != null )
            {
                this.mWebView.Scrolled -= WebView_Scrolled;
                this.mWebView.Navigating -= WebView_Navigating;
                this.mWebView = null;
            }

            if ( mButtonOK != null )
            {
                mButtonOK.Clicked -= ButtonOK_Clicked;
                mButtonOK = null;
            }

            if ( mTapRecognizer != null )
            {
                mTapRecognizer.Tapped -= TapRecognizer_Tapped;
                mTapRecognizer = null;
            }
            mButtonCover = null;

            base.Dispose();
        }
        #endregion

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            mAppearedTime = DateTime.Now;
        }

        // 初期設定
        private void Init()
        {
            // Hides the navigation bar's left button on this page.
            NavigationBar.LeftButton.IsVisible = false;

            this.Content = PrivacyPolicyView();
        }

        // 表示作成
        private Xamarin.Forms.RelativeLayout PrivacyPolicyView()
        {
            IDependencyUtils dependency = DependencyService.Get<IDependencyUtils> ();
            var theme = App.Model.AppTheme ();
            // The culture name, for example "ja-JP", selects which EULA HTML the dependency
            // returns.
            string language = System.Globalization.CultureInfo.CurrentUICulture.Name;
            string eulaHTML = dependency.GetEulaHtml (language);

            mWebView = new DordarioWebView
            {
                AutomationId = "ATWebView_Content",
                BackgroundColor = Color.Transparent,
                Source = new HtmlWebViewSource
                {
                    Html = eulaHTML
                }
            };
            mWebView.Scrolled += WebView_Scrolled;
            mWebView.Navigating += WebView_Navigating;

            mButtonOK = new PrivacyAgreeButton
            {
                AutomationId = "ATButton_Agree",
                Text = AppResources.please_check_the_full_text,
                CurrentState = PrivacyAgreeButton.State.Disabled
            };
            mButtonOK.Clicked += ButtonOK_Clicked;

            // The cover occupies the same rectangle as the button and is added after it, so it
            // lies on top. With `InputTransparent` false, taps reach the cover instead of the
            // disabled button until `EnableCoverButton` hides it.
            mButtonCover = new BoxView { AutomationId = "ATView_Cover", InputTransparent = false };
            mTapRecognizer = new TapGestureRecognizer { AutomationId = "ATRecognizer_Tap" };
            mTapRecognizer.Tapped += TapRecognizer_Tapped;
            mButtonCover.GestureRecognizers.Add( mTapRecognizer );

            // The web view fills the space between a 25-unit top gap and the 65-unit button. For
            // example, a parent 700 high gives the web view a height of 610 and puts the button
            // and cover at 635.
            var relativeLayout = new RelativeLayout
            {
                BackgroundColor = theme.GetBackgroundColor (AppTheme.COLOR_BACKGROUND),
                Children =
                {
                    // AGREEボタンをfixedしたくないので、親ページは使いません
                    { mWebView, Xamarin.Forms.Constraint.Constant(0), Xamarin.Forms.Constraint.Constant(25),
                        Xamarin.Forms.Constraint.RelativeToParent( (p) => { return p.Width; }),
                        Xamarin.Forms.Constraint.RelativeToParent( (p) => { return p.Height - 25 - 65; })
                    },
                    { mButtonOK, Xamarin.Forms.Constraint.Constant(0), Xamarin.Forms.Constraint.RelativeToParent( (p) => { return p.Height - 65; }),
                        Xamarin.Forms.Constraint.RelativeToParent( (p) => { return p.Width; }), Xamarin.Forms.Constraint.Constant(65)
                    },
                    { mButtonCover, Xamarin.Forms.Constraint.Constant(0), Xamarin.Forms.Constraint.RelativeToParent( (p) => { return p.Height - 65; }),
                        Xamarin.Forms.Constraint.RelativeToParent( (p) => { return p.Width; }), Xamarin.Forms.Constraint.Constant(65)
                    }
                }
            };
            // These flags only take effect if the layout is placed inside an `AbsoluteLayout`,
            // where they make it fill its parent.
            AbsoluteLayout.SetLayoutFlags( relativeLayout, AbsoluteLayoutFlags.SizeProportional );
            AbsoluteLayout.SetLayoutBounds( relativeLayout, new Rectangle( 0, 0, 1, 1 ) );

            return relativeLayout;
        }

        // WebViewスクロールイベント 全文スクロール確認用
        private void WebView_Scrolled( Point scrollPosition )
        {
            TimeSpan timeSpan;
            // Any scroll position of 1 or more counts as reading and enables the button at once.
            // It also stops a pending timer so its alert never appears. A Y of 0.5 falls through
            // to the Android check.
            if ( scrollPosition.Y >= 1 )
            {
                this.mScrollTimer?.Stop();
                EnableCoverButton();
                return;
            }

            // Page.Appearingは画面遷移時間を含めたアニメーション後(トランジション後)と同義
            // Appearing時はWebViewのコンテンツのScrollが初期化され、Scrolledイベントが発生してしまい、
            // 最下部にスクロールしたと勘違いしていた。スクロールイベントを止めるため0.7秒おいてから判定する。
            if ( Device.RuntimePlatform == Device.Android && this.State == PageState.Loaded )
            {
                // Events within 700 ms of appearing are skipped. For example, an event 500 ms
                // after appearing is ignored, and one at 800 ms is counted.
                timeSpan = DateTime.Now - mAppearedTime;
                if ( timeSpan.TotalMilliseconds > 700 )
                {
                    mLastScrollEventTime = DateTime.Now;
                    if ( mScrollTimer == null )
                    {
                        // Behaviorで積んでいる間隔スクロールイベントを検出しているが、タイミングによって検出できないので遅延実行
                        mScrollTimer = new Timer();
                        // The timer ticks every 100 ms and acts once 200 ms pass with no new
                        // event. For example, with the last event at t, a tick at t+300 stops the
                        // timer, shows the alert and, after it is dismissed, enables the button.
                        mScrollTimer.Start( new TimeSpan( 0, 0, 0, 0, 100 ), async () =>
                        {
                            timeSpan = DateTime.Now - mLastScrollEventTime;
                            if ( timeSpan.TotalMilliseconds > 200 )
                            {
                                mScrollTimer.Stop();
                                await DisplayAlert( null, AppResources.please_check_the_full_text, AppResources.ok, " " );
                                EnableCoverButton();
                            }
                        }, -1 );
                    }
                }
            }
        }

        // カバーを取り、ボタンを有効化ボタンを有効化
        private void EnableCoverButton()
        {
            // The guard makes repeat calls harmless, since the scroll, timer and tap paths can
            // each call this.
            if ( mButtonOK.CurrentState != PrivacyAgreeButton.State.Enabled )
            {
                mButtonCover.IsVisible = false;
                this.mButtonOK.Text = AppResources.agree_to_all_and_continue;
                this.mButtonOK.CurrentState = PrivacyAgreeButton.State.Enabled;
            }
        }

        // EULA内リンクを既定のアプリケーションで起動するためにナビゲーションをキャンセル
        private void WebView_Navigating( object sender, WebNavigatingEventArgs e )
        {
            // The page's own HTML source must load. Navigations that are not to http/https URLs
            // (the prefix check ignores case) are also left to proceed.
            if ( e.Source is HtmlWebViewSource )
            {
                e.Cancel = false; // 最初のローカルhtmlは読み込む
                return;
            }

            if ( e.Url.StartsWith( "http", StringComparison.OrdinalIgnoreCase ) )
            {
                // The URL is handed to the platform to open, and the web view's own navigation is
                // cancelled.
                Device.OpenUri( new Uri( e.Url ) );
                e.Cancel = true;
            }
        }

        private async void TapRecognizer_Tapped( object sender, EventArgs e )
        {
            // Taps one to four do nothing. On the fifth, a confirmation appears, and only an OK
            // answer enables the button; the count resets whichever answer is chosen.
            this.mTapCount++;
            if ( this.mTapCount >= 5 )
            {
                var result = await DisplayAlert( null, AppResources.please_check_the_full_text, AppResources.ok, AppResources.cancel );
                if ( result )
                {
                    EnableCoverButton();
                }
                this.mTapCount = 0;
            }
        }

        // Agreeボタン押下
        private void ButtonOK_Clicked(object sender, EventArgs e)
        {
            // The settings are updated before the agreement page is pushed, so the EULA is already
            // marked as agreed while that page is shown.
            AppSettings settings = AppSettings.Instance;
            settings.IsEulaAgreed = true;
            settings.IsOptionPermitExtra = false;
            settings.IsOptionPermitMarketing = false;

            PrivacyNoticeAgreementPage page = new PrivacyNoticeAgreementPage( true );
            page.AgreementFinished += () => 
                                          {
                                              // `GoToFirstPage` is queued on the main thread when
                                              // the agreement page reports that it has finished.
                                              Device.BeginInvokeOnMainThread ( App.Model.GoToFirstPage );
                                          };

            base.Navigation.Push(page, animated:true );
        }
    }
}
