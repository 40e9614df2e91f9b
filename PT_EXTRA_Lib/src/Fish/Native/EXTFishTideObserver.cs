/*
 * Callback the app implements to receive one TideData struct by value.
 */
namespace PT_EXTRA_Lib.Fish.Native
{
    public interface EXTFishTideObserver
    {
        void SendTideData(TideData data);
    }
}
