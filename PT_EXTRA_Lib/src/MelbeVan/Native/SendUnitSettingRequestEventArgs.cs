/*
 * Payload pairing a UnitSetting with the identifier of its watch.
 */
using System;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class SendUnitSettingRequestEventArgs : EventArgs
    {
        public UnitSetting Setting;
        public string WatchIdentifier;
    }
}
