/*
 * Callback the app implements to receive a boolean fish-memo result.
 */
namespace PT_EXTRA_Lib.Fish.Native
{
    public interface EXTFishMemoObserver
    {
        void onFishMemoResult(bool result);
    }
}
