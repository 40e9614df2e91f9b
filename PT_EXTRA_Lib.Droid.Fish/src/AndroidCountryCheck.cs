using System;
using System.Collections.Generic;
using Com.Dordario.Gshockplus2.Ext.Common.Xamarin;
using Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin;
using PT_EXTRA_Lib.Common.Native;

[assembly: Xamarin.Forms.Dependency(typeof(PT_EXTRA_Lib.Droid.Fish.AndroidCountryCheck))]

namespace PT_EXTRA_Lib.Droid.Fish
{
	/// <inheritdoc />
	/// <summary>
	/// The country-code observer of the extension libraries (EXTRequestCountryCodeObserver): the native library asks
	/// it for the country code, and the question goes to the app as OnRequestCountryCode (the answer comes back
	/// through SetCountryCode) or, for the synchronous form, as OnGetCountCodeSync.
	/// </summary>
	public class AndroidCountryCheck : Java.Lang.Object, ICountryCheck, IEXTRequestCountryCodeObserver
	{
		private static void Log(string message)
		{
			Android.Util.Log.Debug(nameof(AndroidCountryCheck), message);
		}

		/// <inheritdoc />
		public event EventHandler<OnRequestCountryCodeEventArgs> OnRequestCountryCode = (sender, args) => { };
		/// <inheritdoc />
		public event GetCountryCodeSyncHandler OnGetCountCodeSync = (latitude, longitude) => CountryCode.UNKNOWN;

		/// <summary>
		/// The native listeners waiting for the answer of an asynchronous request; SetCountryCode answers them all.
		/// </summary>
		private readonly List<IEXTCountryCodeListener> mPendingListeners = new List<IEXTCountryCodeListener>();

		/// <summary>
		/// Made when the app first asks for the country check (CountryCheckController, as the extension libraries are
		/// initialised); the native library takes it as its country-code observer.
		/// </summary>
		public AndroidCountryCheck()
		{
			WatchIFReceptor.Instance.SetRequestCountryCodeObserver(this);
		}

		/// <inheritdoc />
		public void SetCountryCode(CountryCode countryCode)
		{
			Log("SetCountryCode() [in] countryCode=" + countryCode);
			IEXTCountryCodeListener[] listeners;
			lock (mPendingListeners)
			{
				listeners = mPendingListeners.ToArray();
				mPendingListeners.Clear();
			}

			string code = ConvertNativeCountryCode(countryCode);
			foreach (var listener in listeners)
			{
				listener.SetCountryCode(code);
			}
		}

		/// <inheritdoc />
		public void GetCountryCode(IEXTCountryCodeListener listener)
		{
			RequestCountryCode(listener, null, null);
		}

		/// <inheritdoc />
		public void GetCountryCode(double latitude, double longitude, IEXTCountryCodeListener listener)
		{
			RequestCountryCode(listener, latitude, longitude);
		}

		/// <inheritdoc />
		public string CountryCodeSync => ConvertNativeCountryCode(OnGetCountCodeSync(null, null));

		/// <inheritdoc />
		public string GetCountryCodeSync(double latitude, double longitude)
		{
			return ConvertNativeCountryCode(OnGetCountCodeSync(latitude, longitude));
		}

		private void RequestCountryCode(IEXTCountryCodeListener listener, double? latitude, double? longitude)
		{
			Log("RequestCountryCode() [in] latitude=" + latitude + " longitude=" + longitude);
			// The listener is kept before the request is raised, so an answer given at once still reaches it.
			lock (mPendingListeners)
			{
				mPendingListeners.Add(listener);
			}

			OnRequestCountryCode(this, new OnRequestCountryCodeEventArgs
			{
				Lat = latitude,
				Lng = longitude
			});
		}

		/// <summary>
		/// The code the native library uses for the country: CN, TW, KR, OTH, or 99 when it is unknown.
		/// </summary>
		private static string ConvertNativeCountryCode(CountryCode countryCode)
		{
			switch (countryCode)
			{
				case CountryCode.CN:
					return EXTRequestCountryCodeObserver.CodeCn;
				case CountryCode.TW:
					return EXTRequestCountryCodeObserver.CodeTw;
				case CountryCode.KR:
					return EXTRequestCountryCodeObserver.CodeKr;
				case CountryCode.OTHER:
					return EXTRequestCountryCodeObserver.CodeOther;
				default:
					return EXTRequestCountryCodeObserver.CodeUnknown;
			}
		}
	}
}
