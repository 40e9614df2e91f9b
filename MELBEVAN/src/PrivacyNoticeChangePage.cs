/*
 * Shows a settings screen with two actions on a privacy agreement: changing it or withdrawing it.
 * The constructor builds the whole layout once. A tappable row pushes a
 * `PrivacyNoticeAgreementPage`, and when that page finishes the stack is popped back to the page
 * that opened this one. A line button pushes a `PrivacyNoticeWithdrawPage`, which handles its own
 * navigation. `OnAppearingStarted` passes false to `App.Model.SetReconnectionEnabled` and
 * `Dispose` passes true, so the two calls pair across the page's lifetime.
 */
using System;

using Xamarin.Forms;
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    internal class PrivacyNoticeChangePage : GarrezoAppPage
    {
        /// <summary>
        /// The page that pushed this one. Keeping it lets the agreement flow pop several levels at
        /// once instead of only one.
        /// </summary>
        private readonly GarrezoAppPage mPageFrom;

        public PrivacyNoticeChangePage(GarrezoAppPage pageFrom)
        {
            mPageFrom = pageFrom;
            this.Title = AppResources.change_agreement_to_privacy_notice;

            // One theme instance supplies every colour, font and image used by the elements below.
            CasioTheme theme = App.Model.AppTheme();

            // This row holds a label and an indicator image. The tap recognizer is attached to the
            // row rather than to the label, so the whole row acts as the button.
            var changeButtonStackLayout = new StackLayout
            {
                AutomationId = "ATButton_Change",
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Children =
                {
                    new DordarioLabel
                    {
                        AutomationId = "ATLabel_Change",
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        VerticalOptions = LayoutOptions.Fill,
                        Margin = new Thickness( 15 ),
                        HorizontalTextAlignment = TextAlignment.Start,
                        VerticalTextAlignment = TextAlignment.Center,
                        DesignFont = theme.GetDesignFont( AppTheme.FONT_ALPHA_REGULAR ),
                        TextColor = theme.GetTextColor( AppTheme.COLOR_CELL_TEXT ),
                        Text = AppResources.change_of_agreement_concerning_analysis_of_app_operation_status,
                        FontSize = 13,
                        LineSpacingExtra = 3
                    },
                    new DordarioImage
                    {
                        AutomationId = "ATImage_Change",
                        HorizontalOptions = LayoutOptions.End,
                        VerticalOptions = LayoutOptions.Center,
                        Margin = new Thickness( 0, 15, 15, 15 ),
                        Source = theme.GetImageString( AppTheme.IMAGE_SETTING_INDICATOR )
                    }
                }
            };
            // Because the recognizer sits on the `StackLayout`, a tap anywhere in the row opens
            // the agreement flow, including on margins and on the indicator image.
            var changeButtonTapRecognizer = new TapGestureRecognizer();
            changeButtonTapRecognizer.Tapped += ChangeButtonTapRecognizer_Tapped;
            changeButtonStackLayout.GestureRecognizers.Add( changeButtonTapRecognizer );

            var withdrawlLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_Withdraw",
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                DesignFont = theme.GetDesignFont( AppTheme.FONT_ALPHA_REGULAR ),
                TextColor = theme.GetTextColor( AppTheme.COLOR_CELL_FATALTEXT ),
                Text = AppResources.withdrawal_of_agreement_contents_service_suspension,
                FontSize = 13,
                LineSpacingExtra = 3
            };
            var withdrawalContentView = new ContentView
            {
                Content = withdrawlLabel
            };
            // Size-proportional bounds of (0, 0, 1, 1) give the view its parent's full width and
            // height at an absolute origin of 0,0, when its parent lays children out absolutely.
            AbsoluteLayout.SetLayoutFlags( withdrawalContentView, AbsoluteLayoutFlags.SizeProportional );
            AbsoluteLayout.SetLayoutBounds( withdrawalContentView, new Rectangle( 0, 0, 1, 1 ) );

            // The style gets the label and the content-area width less 15 on each side. For
            // example, a 375-unit area gives 345.
            var withdrawButton = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_Withdraw",
                Style = SettingsStyle.SettingCaptureLineButton(
                    withdrawlLabel,
                    App.Model.Navigation.ContentsArea.Width - 15 - 15
                )
            };
            // The content view wrapping the warning label is added after the style is set, so the
            // button shows that text. Clicks go to the withdraw handler.
            withdrawButton.Children.Add( withdrawalContentView );
            withdrawButton.Clicked += WithdrawButtonTapRecognizer_Tapped;

            var descriptionLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_Description",
                Margin = new Thickness( 15, 10, 15, 0 ),
                DesignFont = theme.GetDesignFont( AppTheme.FONT_ALPHA_REGULAR ),
                Text = AppResources.customers_who_do_not_agree_with_the_provision_of_functions_for_information_collection,
                FontSize = 12,
                LineSpacingExtra = 3
            };

            // A spacing of 0 keeps each separator flush against its row. The child order sets the
            // on-screen order: spacer, change row, spacer, withdraw button, then the description.
            var scrollView = new ScrollView
            {
                Orientation = ScrollOrientation.Vertical,
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    BackgroundColor = theme.GetBackgroundColor( AppTheme.COLOR_BACKGROUND ),
                    Spacing = 0,
                    Children =
                    {
                        new BoxView
                        {
                            Style = SettingsStyle.SettingGroupNoTitleStyle()
                        },
                        new DordarioSeparator(),
                        changeButtonStackLayout,
                        new DordarioSeparator(),
                        new BoxView
                        {
                            Style = SettingsStyle.SettingGroupNoTitleStyle()
                        },
                        new DordarioSeparator(),
                        withdrawButton,
                        new DordarioSeparator(),
                        descriptionLabel
                    }
                }
            };

            this.Content = scrollView;
        }
        #region IDisposable implementation
        /// <summary>
        /// This undoes the `SetReconnectionEnabled(false)` call in `OnAppearingStarted` before the
        /// base disposal runs.
        /// </summary>
        public override void Dispose()
        {
            App.Model.SetReconnectionEnabled( true );

            base.Dispose();
        }
        #endregion
        #region DordarioContentPage implementation
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            // The flag is set after the base call and is only reset in `Dispose`, not on
            // disappearing. It therefore stays false while the child pages pushed from here are
            // shown.
            App.Model.SetReconnectionEnabled( false );
        }
        #endregion
        #region eventハンドラ
        private void ChangeButtonTapRecognizer_Tapped( object sender, EventArgs e )
        {
            // This page passes false here, whereas `PrivacyPolicyPage` passes true. What happens
            // after agreement is decided by the `AgreementFinished` handler below.
            PrivacyNoticeAgreementPage page = new PrivacyNoticeAgreementPage( false );
            page.AgreementFinished += () =>
            {
                // `PopTo` with `mPageFrom` removes the agreement page and this page together,
                // landing the user back where they started, with animation.
                this.Navigation.PopTo( mPageFrom, true );
            };
            this.Navigation.Push( page, animated: true );
        }

        private void WithdrawButtonTapRecognizer_Tapped( object sender, EventArgs e )
        {
            // No callback is attached here; the withdraw page navigates on its own when it
            // finishes.
            PrivacyNoticeWithdrawPage page = new PrivacyNoticeWithdrawPage();
            this.Navigation.Push( page, animated: true );
        }
        #endregion
    }
}
