using System;
using Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin;
using PT_EXTRA_Lib.Common.Native;

[assembly: Xamarin.Forms.Dependency(typeof(PT_EXTRA_Lib.Droid.Fish.AndroidPrivacy))]

namespace PT_EXTRA_Lib.Droid.Fish
{
	/// <inheritdoc />
	/// <summary>
	/// Sends the user's GDPR answers for the extension libraries to the bound native library, whose observer reports
	/// the send's result.
	/// </summary>
	public class AndroidPrivacy : IPrivacy
	{
		private static void Log(string message)
		{
			Android.Util.Log.Debug(nameof(AndroidPrivacy), message);
		}

		/// <inheritdoc />
		public event EventHandler<OnSendGdprConsentResultsEventArgs> OnSendGdprConsentResults = (sender, args) => { };

		/// <summary>
		/// Forwards the native library's consent result to the action. Being a Java.Lang.Object, it can cross into
		/// Java code.
		/// </summary>
		private class NativeEXTGdprConsentObserver : Java.Lang.Object, WatchIFReceptor.IEXTMudMasterGdprConsentObserver
		{
			private readonly Action<bool> mAction;

			public NativeEXTGdprConsentObserver(Action<bool> action)
			{
				mAction = action;
			}

			public void OnSendGdprConsentResults(bool result)
			{
				Log("OnSendGdprConsentResults() [in] result=" + result);
				mAction?.Invoke(result);
			}
		}

		/// <inheritdoc />
		public void SendGdprConsent(GdprConsentData consentData)
		{
			Log("SendGdprConsent() [in] gdprConsent=" + consentData.GdprConsent
				+ " sendGoogleAnalytics=" + consentData.SendGoogleAnalytics
				+ " sendAdobeAnalytics=" + consentData.SendAdobeAnalytics);
			var observer = new NativeEXTGdprConsentObserver(results => OnSendGdprConsentResults(this,
				new OnSendGdprConsentResultsEventArgs
				{
					Results = results
				}));
			WatchIFReceptor.Instance.SendGdprConsent(Xamarin.Forms.Forms.Context, consentData.GdprConsent,
				consentData.SendGoogleAnalytics, consentData.SendAdobeAnalytics, observer);
		}
	}
}
