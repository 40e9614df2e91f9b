/*
 * Callback the app implements; it receives the identifier of one watch.
 */
namespace PT_EXTRA_Lib.Fish.Native
{
    public interface EXTFishWatchStatusObserver
    {
        void GetWatchStatus(string watchIdentifier);
    }
}
