/*
 * Payload pairing a ProfileSetting with the identifier of its watch.
 */
using System;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class SendProfileSettingRequestEventArgs : EventArgs
    {
        public ProfileSetting Setting;
        public string WatchIdentifier;
    }
}
