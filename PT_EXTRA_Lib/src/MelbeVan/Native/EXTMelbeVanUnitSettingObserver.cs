/*
 * App-implemented callback receiving a UnitSetting and its target watch identifier.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public interface EXTMelbeVanUnitSettingObserver
    {
        void ShouldSendUnitSettingToWatch(UnitSetting data, string watchIdentifier);
    }
}
