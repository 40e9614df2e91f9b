/*
 * Payload with a watch identifier and a flag for showing the guide view.
 */
using System;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public class ShowLocationIndicatorGuideEventArgs : EventArgs
    {
        public string WatchIdentifier;
        public bool ShowGuideView;
    }
}
