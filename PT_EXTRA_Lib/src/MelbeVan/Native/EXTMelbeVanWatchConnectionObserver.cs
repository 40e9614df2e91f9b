/*
 * App-implemented callback taking no arguments; the matching event payload is also empty.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public interface EXTMelbeVanWatchConnectionObserver
    {
        void ShouldKeepConnectionToWatch();
    }
}
