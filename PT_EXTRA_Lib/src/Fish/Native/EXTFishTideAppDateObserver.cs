/*
 * Callback the app implements; it receives a latitude and longitude pair.
 */
namespace PT_EXTRA_Lib.Fish.Native
{
    public interface EXTFishTideAppDateObserver
    {
        void GetTideAppDate(double latitude, double longitude);
    }
}
