/*
 * Guidance page for the QXVN8 model. It supplies the model, analytics screen name, guide title and
 * guide message through overrides of the base BtOnGuidancePage. After the base builds the content
 * layout, it sets the watch view's 12/24-hour display and battery state.
 */
using System;

using Xamarin.Forms;
using PT_EXTRA_Lib;
using SyraZo;
using DordarioLabel = BraroVex.DordarioLabel;
using DordarioImage = BraroVex.DordarioImage;
using DordarioButton = BraroVex.DordarioButton;
namespace MELBEVAN
{
    internal class BtOnGuidancePageQXVN8 : BtOnGuidancePage
    {
        protected override String ScreenNameForAnalytics
        {
            // The screen name is a shared resource prefix joined with the model's short name from
            // WatchUtils.
            get { return MELBEVAN.Resx.ScreenNameResources.sr_bton_guide_new_ + WatchUtils.GetShortModelName(WatchConstants.WatchModel.QXVN8); }
        }
        protected override WatchConstants.WatchModel WatchModel
        {
            get { return WatchConstants.WatchModel.QXVN8; }
        }

        #region GuideMessage     
        protected override String GuideTitle
        {
            get { return MELBEVAN.Resx.AppResources.hold_2_s; }
        }

        protected override string GuideMessage
        {
            get { return MELBEVAN.Resx.AppResources.to_connect_the_watch_press_and_hold_r2; }
        }
        #endregion GuideMessage

        #region Constructor
        public BtOnGuidancePageQXVN8(ShowType aShowType, IWatch aWatch) : base(aShowType, aWatch) { }
        #endregion Constructor

        #region Implementation of abstract methods
        protected override Layout InitContentLayout()
        {
            // The base layout is built first, and the mWatchView settings below are applied after
            // it.
            Layout result = base.InitContentLayout();

            // Defaults to 12-hour display. Only a RegisteredWatch has a stored per-watch setting,
            // looked up by its Identifier, so any other watch keeps false.
            bool is24H = false;
            if (mWatch is RegisteredWatch)
            {
                is24H = AppSettings.Instance.GetIsSet24H(mWatch.Identifier);
            }
            mWatchView.Is24HourClock = is24H;

            // The battery level is shown as Unknown on this page whatever the watch.
            mWatchView.AdjustBatteryLevel(SyraZo.WatchConstants.BatteryLevel.Unknown);
            return result;
        }
        #endregion Implementation of abstract methods
    }
}
