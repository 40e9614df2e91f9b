/*
 * Holds a single eager instance that turns time zone change events from GTSManager into user
 * messages. OnLibraryInitCompleted must be called after the native libraries are ready; it gets
 * the manager singletons, subscribes to the event, and caches two controller singletons in static
 * fields. A change is ignored until the EULA is agreed and the privacy question is answered. While
 * the app is in the foreground the message appears as an alert on the top page; otherwise it is
 * posted as a notification. Dispose unsubscribes once.
 */
using System;
using SyraZo;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	public sealed class AppController : IDisposable
	{
		private static AppController mInstance = new AppController();

		public static AppController Instance
		{
			get
			{
				return mInstance;
			}
		}

		private static MelbeVanIFController mMelbeVanIFController = null;
		private static CountryCheckController CountryCheckController = null;

		private BLEManager mBLEManager;
		private GTSManager mGTSManager;
		private bool mIsDisposed;
		/// <summary>
		/// Returns the top page of the navigation stack, or null if there is no app, no model or no
		/// pages. It also returns null if the top page is not a GarrezoAppPage.
		/// </summary>
		private GarrezoAppPage CurrentPage
		{
			get
			{
				if (Xamarin.Forms.Application.Current == null || App.Model == null)
				{
					return null;
				}
				var NavigationPage = App.Model.Navigation;
				if (NavigationPage == null || NavigationPage.CountPages <= 0)
				{
					return null;
				}
				return NavigationPage.PageAt(NavigationPage.CountPages - 1) as GarrezoAppPage;
			}
		}

		private AppController()
		{
		}

		public void OnLibraryInitCompleted()
		{
			this.mBLEManager = BLEManager.Instance;
			this.mGTSManager = GTSManager.Instance;

			// Each call adds another subscription, so calling this twice would deliver each change
			// twice.
			this.mGTSManager.OnTimeZoneChanged += GTSManager_OnTimeZoneChanged;

			if (mMelbeVanIFController == null)
			{
				mMelbeVanIFController = MelbeVanIFController.Instance;
			}

			if (CountryCheckController == null)
			{
				CountryCheckController = MELBEVAN.CountryCheckController.Instance;
			}
		}

		private void GTSManager_OnTimeZoneChanged(object sender, SyraZo.Native.OnTimeZoneChangedEventArgs e)
		{
			if (!AppSettings.Instance.IsEulaAgreed || !AppModel.PrivacySetting.IsAnswered)
			{
				return;
			}
			SyraZo.Native.ChangeTimeZoneType type = e.Type;
			// Change and ChangeCity give the "changed" message, ChangeUnknown gives the "unknown"
			// message, and every other type is ignored.
			if (type != SyraZo.Native.ChangeTimeZoneType.Change && type != SyraZo.Native.ChangeTimeZoneType.ChangeCity)
			{
				if (type != SyraZo.Native.ChangeTimeZoneType.ChangeUnknown)
				{
					return;
				}
				this.NotifyTimezoneChanged(AppResources.the_time_zone_unknown);
				return;
			}
			else
			{
				// The looked-up city is only logged, as the number and whether it was found.
				City city = CityData.Instance.GetCity(e.CityNo);
				Log.Debug(string.Empty, "GTSManager_OnTimeZoneChanged() Type=ChangeCity, CityNo={0:x}, City is {1}", new object[]
				{
					e.CityNo,
					(city == null) ? "null" : "not null"
				});
				this.NotifyTimezoneChanged(AppResources.the_time_zone_was_changed);
				return;
			}
		}

		private void NotifyTimezoneChanged(string message)
		{
			// Foreground is treated as false when there is no Application, so the message becomes
			// a notification.
			bool flag = Xamarin.Forms.DependencyService.Get<IDependencyUtils>().IsApplicationInForeground();
			if (Xamarin.Forms.Application.Current == null)
			{
				flag = false;
			}
			if (flag)
			{
				// If the top page is not a GarrezoAppPage, the alert is dropped and no
				// notification is sent either.
				this.CurrentPage?.DisplayAlert(string.Empty, message, AppResources.ok);
				return;
			}
			NotificationsManager.NotifyMessage(message, NotificationsManager.NotifyType.TimezoneChanged);
		}

		public void Dispose()
		{
			// A second Dispose does nothing, and if init never ran, mGTSManager is null and
			// nothing is unsubscribed.
			if (!this.mIsDisposed)
			{
				this.mIsDisposed = true;
				if (this.mGTSManager != null)
				{
					this.mGTSManager.OnTimeZoneChanged -= GTSManager_OnTimeZoneChanged;
				}
			}
		}
	}
}
