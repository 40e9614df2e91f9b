/*
 * Asks the user to confirm withdrawing privacy consent, then performs the withdrawal. The
 * constructor creates a border, an icon, a label and an OK button, and `OnSizeChanged` positions
 * them from the label's measured height. OK refuses to run while `App.Model.IsConnected`.
 * Otherwise it shows a loading overlay, subscribes to `Privacy.Instance`'s result event and sends
 * consent data with every flag false. On a successful send, the local privacy flags are cleared
 * and written. `OnWithdrawFinished` then hides the overlay and either resets settings and restarts
 * at a new `PrivacyPolicyPage`, or alerts and pops.
 */
using System;

using SyraZo;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;
using PT_EXTRA_Lib.Common;
using PT_EXTRA_Lib.Common.Native;
using SyraZo.Native;

namespace MELBEVAN
{
    internal class PrivacyNoticeWithdrawPage : GarrezoAppPage
    {
        // GDPR同意撤回 実行確認
        private DordarioShapeView mBorder;
        private DordarioImage mAlertIcon;
        private DordarioLabel mDescriptionLabel;
        private PrivacyAgreeButton mOkButton;

        /// <summary>
        /// A new overlay is created on each accepted OK press. `OnWithdrawFinished` hides it.
        /// </summary>
        private LoadingOverlay mLoading;

        /// <summary>ビジーフラグ</summary>
        internal bool IsBusy { get; private set; }

        public PrivacyNoticeWithdrawPage()
        {
            this.Title = AppResources.check;

            CasioTheme theme = App.Model.AppTheme();
            // None of the elements get layout bounds here; all of their positioning happens in
            // `OnSizeChanged`.
            mBorder = new DordarioShapeView
            {
                Shape = DordarioShapeView.ShapeType.Rectangle,
                Color = theme.GetTextColor(AppTheme.COLOR_CERTIFICATION_BORDER),
                BorderWidth = 1
            };

            mAlertIcon = new DordarioImage
            {
                Source = "cmn_gdpr_alert"
            };

            mDescriptionLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_Description",
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                Text = AppResources.stop_using_this_app_and_delete_data_and_information_stored_on_the_server,
                FontSize = 13,
                LineSpacingExtra = 5
            };

            mOkButton = new PrivacyAgreeButton
            {
                AutomationId = "ATButton_Ok",
                Text = AppResources.agree_and_execute,
                CurrentState = PrivacyAgreeButton.State.Enabled
            };
            mOkButton.Clicked += MOkButton_Clicked;

            var mainLayout = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
                Children =
                {
                    mBorder,
                    mAlertIcon,
                    mDescriptionLabel,
                    mOkButton
                }
            };
            this.Content = mainLayout;
        }

        public override void OnSizeChanged()
        {
            base.OnSizeChanged();
            Size size = this.PageContent.Bounds.Size;

            double descriptionWidth = 210;
            // Measures the label's height at a fixed width of 210. The extra 104 is 30 above the
            // icon, 24 for the icon, 20 below it and 30 under the text. For example, a measured
            // height of 80 gives a border 184 tall.
            double descriptionHeight = DependencyService
                .Get<IDependencyUtils>(DependencyFetchTarget.GlobalInstance)
                .GetHeight2(mDescriptionLabel, descriptionWidth);
            double borderHeight = descriptionHeight + 60 + 24 + 20;

            // 枠
            // 微妙に上にずれてたほうがスタイル上きれいに見える
            var borderRect = new Rectangle(0.5, (size.Height - 65 - borderHeight) / 2, 270, borderHeight);
            // X=0.5 with `XProportional` centres the 270-wide box horizontally. Y is absolute and
            // centres the box in the space above the 65-high button: a 600-high page with a
            // 184-high border gives a top of 175.5.
            AbsoluteLayout.SetLayoutFlags(mBorder, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(mBorder, borderRect);

            // ！アイコン
            var alertIconRect = new Rectangle(0.5, borderRect.Top + 30, 24, 24);
            // The icon is centred 30 units below the border's top, which matches the 30 counted in
            // `borderHeight`.
            AbsoluteLayout.SetLayoutFlags(mAlertIcon, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(mAlertIcon, alertIconRect);

            // メッセージ
            var descRect = new Rectangle(0.5, alertIconRect.Bottom + 20, descriptionWidth, descriptionHeight);
            // The text starts 20 units below the icon and uses the same width it was measured at,
            // so it fits the border's height.
            AbsoluteLayout.SetLayoutFlags(mDescriptionLabel, AbsoluteLayoutFlags.XProportional);
            AbsoluteLayout.SetLayoutBounds(mDescriptionLabel, descRect);

            // OKボタン
            AbsoluteLayout.SetLayoutFlags(mOkButton, AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);
            // Y=1 with `YProportional` pins the button to the bottom edge, and a proportional
            // width of 1 spans the page. The absolute height of 65 matches the 65 subtracted when
            // centring the border.
            AbsoluteLayout.SetLayoutBounds(mOkButton, new Rectangle(0, 1, 1, 65));
        }

        private async void MOkButton_Clicked(object sender, EventArgs e)
        {
            // While connected, nothing is sent: the page alerts and pops, and `IsBusy` is left
            // untouched.
            if (App.Model.IsConnected)
            {
                await DisplayAlert(AppResources.initialization_failed, AppResources.please_disconnect_from_the_watch_and_try_again, AppResources.ok);
                this.Navigation?.Pop();
                return;
            }

            IsBusy = true;
            mLoading = new LoadingOverlay();
            this.Navigation.ShowOverlay(mLoading);

            Privacy privacy = Privacy.Instance;
            // The handler subscribes before sending so that the result cannot be missed. It
            // removes itself when the result arrives, and `Dispose` also removes it.
            privacy.OnSendGdprConsentResults += OnSendGdprConsentResults;

            // Every consent flag is false, so the server receives a withdrawal of both the
            // mandatory consent and the two analytics options.
            GdprConsentData consentData = new GdprConsentData
            {
                GdprConsent = false,
                SendGoogleAnalytics = false,
                SendAdobeAnalytics = false
            };
            privacy.SendGdprConsent(consentData);
        }

        private void OnSendGdprConsentResults(object sender, OnSendGdprConsentResultsEventArgs args)
        {
            Privacy privacy = Privacy.Instance;
            // Unsubscribing first means a later send from elsewhere does not run this page's logic
            // again.
            privacy.OnSendGdprConsentResults -= OnSendGdprConsentResults;

            // A refused or failed send keeps the local settings and ends as a failure.
            if (!args.Results)
            {
                // `OnWithdrawFinished` does UI work and navigation, so it is queued on the main
                // thread.
                Device.BeginInvokeOnMainThread(() => OnWithdrawFinished(false));
                return;
            }

            // Local flags are cleared only after the server has accepted the withdrawal. The write
            // callback's success value then decides which branch `OnWithdrawFinished` takes.
            PrivacySetting privacySetting = AppModel.PrivacySetting;
            privacySetting.Mandatory = false;
            privacySetting.OptionAdobeAnalytics = false;
            privacySetting.OptionGoogleAnalytics = false;

            App.Model.WritePrivacySetting(privacySetting, success =>
            {
                Device
                    .BeginInvokeOnMainThread(() =>
                    {
                        OnWithdrawFinished(success);
                    });
            });
        }

        private void OnWithdrawFinished(bool success)
        {
            // Both branches run in the callback passed to `RequestHide`, so the overlay is asked
            // to hide before settings are reset or an alert appears.
            this.mLoading.RequestHide(async () =>
            {
                if (success)
                {
                    // `SetOnce` is called after `DeleteSettings`, so it acts on the emptied
                    // settings rather than being wiped by them.
                    AppSettings.Instance.DeleteSettings();
                    AppSettings.Instance.SetOnce();

                    // The theme is switched using the `Unknown` watch model.
                    var watchModel = WatchConstants.WatchModel.Unknown;
                    App.Model.ChangeTheme(watchModel);

                    // プライバシーポリシー、EULA再表示
                    var page = new PrivacyPolicyPage();
                    // The new policy page is inserted at index 0. `PopTo` then removes every page
                    // above it without animation, leaving the user at the terms screen.
                    this.Navigation?.InsertPage(page, 0, AppModel.CreateBackgroundView());
                    this.Navigation?.PopTo(page, false);
                }
                else
                {
                    await DisplayAlert(AppResources.initialization_failed, AppResources.check_the_network_environment_and_try_again, AppResources.ok);
                    this.Navigation?.Pop();
                }
                // Cleared on both the success and failure paths, once the hide callback's work is
                // done.
                IsBusy = false;
            }, true);
        }

        #region IDisposable implementation
        /// <summary>
        /// Removing the handler here stops a result that arrives after disposal from running this
        /// page's code.
        /// </summary>
        public override void Dispose()
        {
            Privacy privacy = Privacy.Instance;
            privacy.OnSendGdprConsentResults -= OnSendGdprConsentResults;
        }
        #endregion
    }
}
