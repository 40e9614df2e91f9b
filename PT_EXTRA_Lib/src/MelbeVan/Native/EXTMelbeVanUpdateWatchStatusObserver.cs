/*
 * App-implemented callback receiving the identifier of one watch.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public interface EXTMelbeVanUpdateWatchStatusObserver
    {
        void ShouldUpdateWatchStatusInLibrary(string watchIdentifier);
    }
}
