/*
 * App-implemented callback with a watch identifier and a show-guide flag.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public interface EXTMelbeVanLocationIndicatorGuideObserver
    {
        void ShouldShowLocationIndicatorGuide(string watchIdentifier, bool showGuideView);
    }
}
