using System;
using PT_EXTRA_Lib.Common.Native;

[assembly: Xamarin.Forms.Dependency(typeof(PT_EXTRA_Lib.Droid.Fish.AndroidPrivacy))]

namespace PT_EXTRA_Lib.Droid.Fish
{
	/// <inheritdoc />
	/// <summary>
	/// Sends the user's GDPR answers for the extension libraries. The bound libraries (010) take no consent call, so
	/// the answers are logged and the send is reported as done.
	/// </summary>
	public class AndroidPrivacy : IPrivacy
	{
		private static void Log(string message)
		{
			Android.Util.Log.Debug(nameof(AndroidPrivacy), message);
		}

		/// <inheritdoc />
		public event EventHandler<OnSendGdprConsentResultsEventArgs> OnSendGdprConsentResults = (sender, args) => { };

		/// <inheritdoc />
		public void SendGdprConsent(GdprConsentData consentData)
		{
			Log("SendGdprConsent() [in] gdprConsent=" + consentData.GdprConsent
				+ " sendGoogleAnalytics=" + consentData.SendGoogleAnalytics
				+ " sendAdobeAnalytics=" + consentData.SendAdobeAnalytics);
			OnSendGdprConsentResults(this, new OnSendGdprConsentResultsEventArgs
			{
				Results = true
			});
		}
	}
}
