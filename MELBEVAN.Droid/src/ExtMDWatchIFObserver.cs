using PT_EXTRA_Lib.Fish;
using PT_EXTRA_Lib.MelbeVan;
using PT_EXTRA_Lib.MelbeVan.Native;
using SyraZo;

namespace MELBEVAN.Droid
{
    public class ExtMDWatchIFObserver : EXTMelbeVanWatchIFObserver
    {
        internal string ConnectionWaitedWatchIdentifier
        {
            get;
            set;
        }
        #region EXTMelbeVanWatchIFObserver の実装

        //Called When Watch Connection is changed.
        public void OnWatchConnection(bool connect)
        {
        }

        /// <summary>
        /// Forwards the screen name unchanged to Analytics so screen tracking raised inside the
        /// MelbeVan library is reported the same way as the app's own.
        /// </summary>
        public void ShouldSendAnalyticsWithScreenName(string screenName)
        {
            Analytics.Instance.SendScreenTracker(screenName);
        }

        #endregion
    }
}
