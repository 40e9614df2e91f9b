/*
 * Platform contract for GDPR consent: the app sends three consent flags in a struct and learns the
 * outcome through an event.
 */
using System;

namespace PT_EXTRA_Lib.Common.Native
{
    public struct GdprConsentData
    {
        public bool GdprConsent;
        public bool SendGoogleAnalytics;
        public bool SendAdobeAnalytics;
    }

    public interface IPrivacy
    {
        event EventHandler<OnSendGdprConsentResultsEventArgs> OnSendGdprConsentResults;

        void SendGdprConsent(GdprConsentData consentData);
    }
}
