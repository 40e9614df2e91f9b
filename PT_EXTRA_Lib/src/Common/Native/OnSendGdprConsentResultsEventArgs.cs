/*
 * Carries the single boolean outcome of a GDPR consent send.
 */
using System;

namespace PT_EXTRA_Lib.Common.Native
{
    public class OnSendGdprConsentResultsEventArgs : EventArgs
    {
        public bool Results;
    }
}
