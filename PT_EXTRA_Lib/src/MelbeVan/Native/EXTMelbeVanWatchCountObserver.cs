/*
 * App-implemented callback taking no arguments; UpdateRegisterdWatchCount supplies the count
 * instead.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public interface EXTMelbeVanWatchCountObserver
    {
        void ShouldUpdateRegisteredWatchCountInLibrary();
    }
}
