/*
 * Relays GDPR consent between app code and the platform IPrivacy, which is fetched through
 * DependencyService when Instance is first built; SendGdprConsent passes the struct down, and
 * results come back re-raised with this object as sender.
 */
using Xamarin.Forms;
using PT_EXTRA_Lib.Common.Native;
using System;

namespace PT_EXTRA_Lib.Common
{
    public class Privacy
    {
        private readonly IPrivacy mPrivacy;

        public static Privacy Instance { get; } = new Privacy();
        public event EventHandler<OnSendGdprConsentResultsEventArgs> OnSendGdprConsentResults = (s, bd) => { };

        private Privacy()
        {
            mPrivacy = DependencyService.Get<IPrivacy>();
            mPrivacy.OnSendGdprConsentResults += (sender, args) => OnSendGdprConsentResults.Invoke(this, args);
        }

        public void SendGdprConsent(GdprConsentData consentData)
        {
            mPrivacy.SendGdprConsent(consentData);
        }

    }
}
