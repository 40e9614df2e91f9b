/*
 * App-implemented callback receiving one screen name string.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public interface EXTMelbeVanWatchIFObserver
    {
        void ShouldSendAnalyticsWithScreenName(string screenName);
    }
}
