/*
 * App-implemented callback receiving the identifier of a watch to clear.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public interface EXTMelbeVanClearLocationPointObserver
    {
        void ShouldClearLocationPoint(string watchIdentifier);
    }
}
