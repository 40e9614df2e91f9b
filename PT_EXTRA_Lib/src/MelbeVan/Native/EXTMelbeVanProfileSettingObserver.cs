/*
 * App-implemented callback receiving a ProfileSetting and its target watch identifier.
 */
namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public interface EXTMelbeVanProfileSettingObserver
    {
        void ShouldSendProfileSettingToWatch(ProfileSetting profileSetting, string watchIdentifier);
    }
}
