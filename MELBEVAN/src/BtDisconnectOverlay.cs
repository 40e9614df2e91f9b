/*
 * A popup that tells the user communication with the watch has ended, then closes itself when the
 * user taps anywhere, presses back, or two seconds pass. The message is centred horizontally and
 * placed around the vertical middle of the contents area. mHideOverlay lets ExecCancel run at most
 * once, whichever of these paths triggers the close.
 */
using BraroVex;

using MELBEVAN.Resx;

using System;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace MELBEVAN
{
    class BtDisconnectOverlay : DordarioPopupBase
    {

        private bool mHideOverlay = true;

        public BtDisconnectOverlay()
        {
            double ContentsHeight = App.Model.Navigation.ContentsArea.Height;

            // Middle of the contents area, shifted down by the top margin plus the status bar. For
            // example, a 600-high area with a 44 margin gives 344.
            double messageLabelTopMargin = TopMargin() + ContentsHeight / 2;

            AppTheme appTheme = new AppTheme();

            BackgroundColor = appTheme.GetBackgroundColor(AppTheme.COLOR_OVERLAY_BACKGROUND);

            var backgroudCompoundControl = new DordarioCompoundControl
            {
                AutomationId = "ATView_Close"
            };
            backgroudCompoundControl.Clicked += BackButtonPressed;
            AbsoluteLayout.SetLayoutFlags(backgroudCompoundControl, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(backgroudCompoundControl, new Rectangle(0, 0, 1, 1));
            Children.Add(backgroudCompoundControl);

            var btDisconnectedLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_Terminated",
                DesignFont = appTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                FontSize = 12,
                TextColor = appTheme.GetTextColor(AppTheme.COLOR_OVERLAY_POPUP),
                Text = AppResources.communications_with_the_watch_terminated
            };
            double lh = DependencyService.Get<IDependencyUtils>().GetHeight2(btDisconnectedLabel, -1);
            AbsoluteLayout.SetLayoutFlags(btDisconnectedLabel, AbsoluteLayoutFlags.XProportional);
            // Subtracting half the measured label height centres the label on that line, and X 0.5
            // with XProportional centres it horizontally.
            AbsoluteLayout.SetLayoutBounds(btDisconnectedLabel, new Rectangle(0.5, messageLabelTopMargin-lh/2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            Children.Add(btDisconnectedLabel);

            // One-shot timer, since returning false stops it. The close is marshalled onto the
            // main thread.
            Device.StartTimer(TimeSpan.FromSeconds(2), () =>
            {
                Device.BeginInvokeOnMainThread(() => {
                    BackButtonPressed(this, new EventArgs());
                });
                return false;
            });
            // Armed only at the end of construction; until then BackButtonPressed ignores every
            // call.
            mHideOverlay = false;
        }

        private double TopMargin()
        {
            return DordarioNavigationPage.ContentsAreaMargin.Top + DordarioViewConstants.STATUS_BAR_HEIGHT;
        }


        /// <summary>
        /// Returns true to report the back press as handled here.
        /// </summary>
        public override bool SendBackButtonPressed()
        {
            BackButtonPressed(this, new EventArgs());

            // for Android
            return true;
        }

        // BackGroundTapped
        private void BackButtonPressed(object sender, EventArgs e)
        {
            // Set back to true before ExecCancel, so later taps, back presses or the timer do
            // nothing.
            if (mHideOverlay == false)
            {
                mHideOverlay = true;
                ExecCancel();
            }
        }

    }
}
