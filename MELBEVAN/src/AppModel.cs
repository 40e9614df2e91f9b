/*
 * Acts as the app-wide controller that ties the BLE watch connection, location state, privacy
 * consent and demo mode to the navigation stack of pages. The constructor builds the navigation
 * page, either fresh from a splash page or from saved page data, and subscribes to BLEManager,
 * LocationManager, Library and MelbeVanIFController events. Dispose removes those same handlers.
 * Connection events flow through OnConnectionStateUpdated into OnConnectingToWatch,
 * OnConnectedToWatch, OnFailedToConnectWatch or OnDisconnectedWatch, which push, insert or pop
 * pages and switch the theme. Handlers share mutable state such as mConnectionState,
 * mKindOfConnection and the update-watch flags, so the order in which they set and read these
 * fields matters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading.Tasks;
using SyraZo;
using SyraZo.Native;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
	/// <summary>
	/// Owns one navigation page and a set of event subscriptions on shared singletons. Call Dispose
	/// so the singletons stop holding handlers on this instance.
	/// </summary>
	public sealed class AppModel : IDisposable
	{
		/// <summary>
		/// The four managers are process-wide singletons captured once. Events subscribed on them
		/// outlive this object unless Dispose removes them.
		/// </summary>
		readonly Library       mLibrary       = Library.Instance;
		readonly PT_EXTRA_Lib.Fish.Fish mFish = PT_EXTRA_Lib.Fish.Fish.Instance;
		readonly BLEManager    mBLEManager    = BLEManager.Instance;
		readonly LocationManager mLocationManager = LocationManager.Instance;

		private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");
		/// <summary>
		/// Empty array, so any membership test against it finds nothing.
		/// </summary>
		internal static readonly WatchConstants.WatchModel[] TARGET_WATCH_MODELS = new WatchConstants.WatchModel[] {};
		/// <summary>
		/// Holds two models. EnableAirDataModel below does not consult this list.
		/// </summary>
		internal static readonly WatchConstants.WatchModel[] ENABLE_AIRDATA_MODELS = new WatchConstants.WatchModel[] {WatchConstants.WatchModel.QXVN8, WatchConstants.WatchModel.GWR_B1000};

		/// <summary>
		/// Returns false for every model; the argument is not read.
		/// </summary>
		public static bool HasFeaturesGPS(WatchConstants.WatchModel watchModel)
		{
			return false;
		}

		/// <summary>
		/// Returns true for every model; the argument is not read.
		/// </summary>
		public static bool EnableAirDataModel(WatchConstants.WatchModel watchModel)
		{
			return true;
		}

		/// <summary>
		/// Filled by Watch_OnUpdatedResponse from the BasicSetting characteristic read after a
		/// QXVN8 connects. It is replaced on each successful read.
		/// </summary>
		private WatchSettingForBasicData mBasicData;
		public bool IsBackFromTimeAdjustment { get; set; }

		/// <summary>
		/// Saved page stack handed to the constructor. When non-null, the navigation page is
		/// rebuilt from it instead of starting at the splash page.
		/// </summary>
		private List<DordarioContentPageSaveData> mSaveData;

		private DordarioNavigationPage mNavigation;
		private bool mIsDisposed;
		private bool mIsSettingPage;
		public bool IsRemovePagesWhenTimeAdjustmentPushClick { get { return mIsRemovePagesWhenTimeAdjustmentPushClick; } }
		/// <summary>
		/// Write-only; the stored value is not read anywhere in this class.
		/// </summary>
		public bool IsSettingPage { set { mIsSettingPage = value; } }
		public DordarioNavigationPage Navigation { get { return mNavigation; } }
		public GarrezoAppPage CurrentPage {
			get {
				if (Navigation == null) return null;
				// The top of the stack is the last index. Null when the top page is not a
				// GarrezoAppPage.
				return Navigation.PageAt(Navigation.CountPages - 1) as GarrezoAppPage;
			}
		}
		/// <summary>
		/// Connected here means BLEManager currently reports a connecting watch. It does not check
		/// ConnectionState.
		/// </summary>
		public bool IsConnected { get { return mBLEManager.ConnectingWatch != null; } }
		public IWatch ConnectingWatch { get { return mBLEManager.ConnectingWatch; } }
		/// <summary>
		/// Set by callers before a connection starts. OnConnectingToWatch reads it to choose the
		/// displayed name and then clears it to null.
		/// </summary>
		public IWatch DetectWatch { get; set; }
		/// <summary>
		/// Walks from the top of the stack downward and returns the watch of the first
		/// SettingsConnectedWatchPage or HomePage it meets. Example: for the stack [HomePage(A),
		/// SettingsConnectedWatchPage(B), other], it returns B. Navigation must be non-null, so
		/// this fails after Dispose.
		/// </summary>
		public IWatch SelectedWatch {
			get {
				for (int i = Navigation.CountPages - 1; i >= 0; i--) {
					var page = Navigation.PageAt(i);
					if (page is SettingsConnectedWatchPage) {
						return ((SettingsConnectedWatchPage)page).Watch;
					} else if (page is HomePage) {
						return ((HomePage)page).Watch;
					}
				}
				return null;
			}
		}

		private CasioTheme mAppTheme = new AppTheme();
		/// <summary>
		/// Identifier of the watch that disconnected for a software update. A Connecting event from
		/// any other watch clears the update flag.
		/// </summary>
		private string mUpdateWatchIdentifier = string.Empty;

		public CasioTheme AppTheme() {
			return mAppTheme;
		}

		/// <summary>
		/// Builds a fresh AppTheme whatever model is passed. Subscribers are only told when
		/// NotifyThemeChanged is called.
		/// </summary>
		public void ChangeTheme(WatchConstants.WatchModel aWatchModel) {
			mAppTheme = new AppTheme();
		}

		public void ChangeTheme(CasioTheme aTheme) {
			mAppTheme = aTheme;
		}

		/// <summary>
		/// ThemeChanged starts as an empty delegate, so this call does nothing when there are no
		/// subscribers instead of throwing on null.
		/// </summary>
		public void NotifyThemeChanged() {
			ThemeChanged(mAppTheme);
		}

		/// <summary>
		/// Chooses the map API key by Xamarin.Forms runtime platform. Any platform other than iOS
		/// gets the Android key.
		/// </summary>
		public string AMapApiKey {
			get {
				if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS) {
					return "YOUR_AMAP_IOS_API_KEY";
				} else {
					return "YOUR_AMAP_ANDROID_API_KEY";
				}
			}
		}

		public delegate void ThemeChangedHandler(IDordarioTheme newTheme);

		private ThemeChangedHandler ThemeChanged = delegate { };

		private bool mIsReverseStatusBarTextColor = true;
		public bool IsReverseStatusBarTextColor {
			get { return mIsReverseStatusBarTextColor; }
			// When both the top and bottom contents-area margins are positive, the layout is
			// treated as multitask and the value is forced to true. Example: top 20 and bottom 10
			// with value false still stores true.
			set {
				bool isMultitask = DordarioNavigationPage.ContentsAreaMargin.Top > 0 && DordarioNavigationPage.ContentsAreaMargin.Bottom > 0;
				mIsReverseStatusBarTextColor = isMultitask ? true : value;
			}
		}

		/// <summary>
		/// In demo mode, returns the fixed point set by RequestDemoMode, which is null until demo
		/// mode has started. Otherwise it uses the stored location info for the watch only when the
		/// info exists and has no FailReason. In every other case it returns a new, empty
		/// LocationPoint.
		/// </summary>
		public AppSettings.LocationPoint LoadLastLocationPoint(string watchIdentifier)
		{
			if (IsDemoMode) {
				return mLastLocationPointForDemo;
			}

			LocationAndHeightInfo locationAndHeightInfo = LocationAndHeightManager.Instance.GetLocationAndHeightInfoOnPreservationLocation(watchIdentifier);
			if (locationAndHeightInfo != null && locationAndHeightInfo.FailReason == null) {
				return new AppSettings.LocationPoint {
					DateTime  = locationAndHeightInfo.DateTime,
					Latitude  = locationAndHeightInfo.Latitude,
					Longitude = locationAndHeightInfo.Longitude,
				};
			}

			return new AppSettings.LocationPoint();
		}

		/// <summary>
		/// Only the demo point is reset. Outside demo mode the call changes nothing, and the
		/// identifier is not used.
		/// </summary>
		public void ClearLastLocationPoint(string watchIdentifier)
		{
			if (IsDemoMode) {
				mLastLocationPointForDemo = new AppSettings.LocationPoint();
			}
		}

		/// <summary>
		/// HomePageが削除されるとロケーションポイントが使用できなくなるのでデータをクリアする
		/// </summary>
		/// <param name="watchIdentifier"></param>
		private void MelbeVanIFController_OnLocationPointCleared(string watchIdentifier)
		{
			ClearLastLocationPoint(watchIdentifier);
		}

		/// <summary>
		/// True only when a navigation page exists, user interaction is enabled and the top page is
		/// in the Loaded state. Outside demo mode it also needs either Disconnected, or Connected
		/// with a NewConnect or Reconnect kind. Connecting and other states give false.
		/// </summary>
		public bool IsReadyToShowSNSActivity
		{
			get {
				if (Navigation != null && Navigation.IsUserInteractionEnable && Navigation.CountPages > 0) {
					var page = Navigation.PageAt(Navigation.CountPages - 1);
					bool pageActive = (page.State == DordarioContentPage.PageState.Loaded);

					if (IsDemoMode) return pageActive;

					switch (mBLEManager.ConnectionState) {
					case ConnectionState.Disconnected:
						return pageActive;
					case ConnectionState.Connected:
						return pageActive &&
							(mBLEManager.KindOfConnection == KindOfConnection.NewConnect ||
							 mBLEManager.KindOfConnection == KindOfConnection.Reconnect);

					default:
						return false;
					}
				} else {
					return false;
				}
			}
		}

		public bool IsReadyToShowSNSInterval { get { return IsReadyToShowSNSActivity; } }

		/// <summary>
		/// Set by other code. OnDisconnectedWatch reads it to close the extra page once and then
		/// clears it.
		/// </summary>
		private bool mIsShouldReturnHomeFromTF = false;
		public bool IsShouldReturnHomeFromTF {
			get { return mIsShouldReturnHomeFromTF; }
			set { mIsShouldReturnHomeFromTF = value; }
		}

		/// <summary>
		/// Snapshots the current connection state and kind first, so the first event's transition
		/// checks compare against reality rather than default enum values.
		/// </summary>
		public AppModel(List<DordarioContentPageSaveData> saveData)
		{
			Log.Debug("", "AppModel.AppModel| saveData is {0}null", saveData == null ? "" : "not ");

			mSaveData = saveData;
			mConnectionState = mBLEManager.ConnectionState;
			mKindOfConnection = mBLEManager.KindOfConnection;

			var backgroundView = CreateBackgroundView();
			if (mSaveData == null) {
				// No saved data means a cold start: the stack begins with a SplashPage.
				mNavigation = new DordarioNavigationPage(new SplashPage(), backgroundView, true);
			} else {
				mNavigation = new DordarioNavigationPage(mSaveData, backgroundView);
			}
			mNavigation.PopDelay = 100;
			// Every subscription added here has a matching removal in Dispose. Adding an event
			// here without removing it there keeps this instance reachable from the singletons.
			mNavigation.OnBackgroundChanged += OnBackgroundChangedHandler;

			mBLEManager.OnBLEManagerStateUpdated += OnBLEManagerStateUpdated;
			mBLEManager.OnConnectionStateUpdated += OnConnectionStateUpdated;
			mBLEManager.OnWatchRegisteredUpdated += OnWatchRegisteredUpdated;
			mBLEManager.OnAirDataUpdateAsked += OnAirDataUpdateAsked;
			mBLEManager.OnAirDataCannotUpdated += OnAirDataCannotUpdated;
			mBLEManager.OnAirDataWriteProgressUpdated += OnAirDataWriteProgressUpdated;
			mBLEManager.OnAirDataUpdateCompleted += OnAirDataUpdateCompleted;
			// Explicit reset. The software-update disconnect path starts with no pending
			// reconnect.
			mIsDisconnectedForUpdateWatchSoft = false;

			mLocationManager.OnLocationManagerStateUpdated += OnLocationManagerStateUpdated;
			mLocationManager.OnConvertGPSLatLngToChinaLatLng += mLocationManager_OnConvertGPSLatLngToChinaLatLng;

			mLibrary.OnPrivacySettingCompleted += mLibrary_OnPrivacySettingCompleted;
			MelbeVanIFController.Instance.OnLocationPointCleared += MelbeVanIFController_OnLocationPointCleared;
		}

		/// <summary>
		/// Falls back to Dispose when the object is collected without an explicit call.
		/// </summary>
		~AppModel()
		{
			Dispose();
		}

		public void Dispose()
		{
			// The mIsDisposed guard makes repeated calls, including the finalizer's, do the
			// unsubscribe work only once.
			if (!mIsDisposed) {
				mIsDisposed = true;

				MelbeVanIFController.Instance.OnLocationPointCleared -= MelbeVanIFController_OnLocationPointCleared;
				mLibrary.OnPrivacySettingCompleted -= mLibrary_OnPrivacySettingCompleted;

				mBLEManager.OnBLEManagerStateUpdated -= OnBLEManagerStateUpdated;
				mBLEManager.OnConnectionStateUpdated -= OnConnectionStateUpdated;
				mBLEManager.OnWatchRegisteredUpdated -= OnWatchRegisteredUpdated;
				mBLEManager.OnAirDataUpdateAsked -= OnAirDataUpdateAsked;
				mBLEManager.OnAirDataCannotUpdated -= OnAirDataCannotUpdated;
				mBLEManager.OnAirDataWriteProgressUpdated -= OnAirDataWriteProgressUpdated;
				mBLEManager.OnAirDataUpdateCompleted -= OnAirDataUpdateCompleted;

				mLocationManager.OnLocationManagerStateUpdated -= OnLocationManagerStateUpdated;
				mLocationManager.OnConvertGPSLatLngToChinaLatLng -= mLocationManager_OnConvertGPSLatLngToChinaLatLng;

				// The native interface handler is removed before the field is nulled, because
				// afterwards there is no reference left to detach from.
				if (mNativeAppInterface != null) mNativeAppInterface.AppEventHandler -= MNativeAppInterface_AppEventHandler;

				mAppTheme = null;
				mNativeAppInterface = null;
				mNavigation = null;

				// Detaches the BasicSetting response handler from whichever watch is connecting at
				// dispose time. It is a no-op when no watch is connected.
				if (mBLEManager.ConnectingWatch != null) {
					mBLEManager.ConnectingWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
				}
			}
		}

		/// <summary>
		/// Reacts to Bluetooth adapter changes by returning to the first page with the
		/// Bluetooth-off popup, or by hiding the Bluetooth and location popups.
		/// </summary>
		private void OnBLEManagerStateUpdated(object sender, BLEManagerStateUpdateEventArgs e)
		{
			Log.Debug("", "AppModel.OnBLEManagerStateUpdated() BLEManagerState={0}, LocationManagerState={1}", e.BLEManagerState.ToString(), mLocationManager.LocationManagerState.ToString());

			var page = CurrentPage;
			// Returns early while the ConnectingPage is on top, so the connection flow is not torn
			// down mid-way.
			if (page is ConnectingPage) return;

			// Until the EULA is agreed and the privacy question answered, state changes are
			// ignored here. The same gate appears in each BLE handler below.
			if (!AppSettings.Instance.IsEulaAgreed || !mLibrary.PrivacySetting.IsAnswered) return;

			// Bluetooth disabled, or Bluetooth enabled while scanning needs location and location
			// is off, both route to the first page. BackToFirstPageForBtOffPopup then shows
			// whichever popup applies.
			if (e.BLEManagerState == BLEManagerState.Disable ||
				(e.BLEManagerState == BLEManagerState.Enable &&
				 mLocationManager.LocationManagerState == LocationManagerState.Disable &&
				 mLocationManager.IsNeedLocationEnabledForScan))
			{
				BackToFirstPageForBtOffPopup();
			} else {
				HideBtOffPopup();
				HideLocationOffPopup();
			}
		}

		/// <summary>
		/// Mirror of the BLE handler, driven by location changes. It reads the current BLE state
		/// from the manager and the new location state from the event.
		/// </summary>
		private void OnLocationManagerStateUpdated(object sender, LocationManagerStateUpdateEventArgs e)
		{
			Log.Debug("", "AppModel.OnLocationManagerStateUpdated() BLEManagerState={0}, LocationManagerState={1}", mBLEManager.BLEManagerState.ToString(), e.LocationManagerState.ToString());

			if (!AppSettings.Instance.IsEulaAgreed || !mLibrary.PrivacySetting.IsAnswered) return;

			if (mBLEManager.BLEManagerState == BLEManagerState.Enable &&
				e.LocationManagerState == LocationManagerState.Disable &&
				mLocationManager.IsNeedLocationEnabledForScan)
			{
				BackToFirstPageForBtOffPopup();
			} else if (mBLEManager.BLEManagerState == BLEManagerState.Disable) {
				HideLocationOffPopup();
			} else {
				HideBtOffPopup();
				HideLocationOffPopup();
			}
		}

		/// <summary>
		/// Supplied to LocationManager as a converter. It copies the GPS latitude and longitude
		/// into a LocationCoordinate, passes it through AlbMapUtils.ConvertToAlbCoordinate, and
		/// copies the result back into a LatLng.
		/// </summary>
		private LatLng mLocationManager_OnConvertGPSLatLngToChinaLatLng(LatLng gpsLatLng)
		{
			LocationCoordinate gpsCoordinate = new LocationCoordinate { Latitude = gpsLatLng.Latitude, Longitude = gpsLatLng.Longitude };
			LocationCoordinate chinaCoordinate = AlbMapUtils.ConvertToAlbCoordinate(gpsCoordinate);
			LatLng albLatLng = new LatLng { Latitude = chinaCoordinate.Latitude, Longitude = chinaCoordinate.Longitude };
			return albLatLng;
		}

		/// <summary>
		/// Last connection state seen by OnConnectionStateUpdated. It is compared with the new
		/// state to tell a failed connect from a dropped connection.
		/// </summary>
		private ConnectionState mConnectionState;
		private KindOfConnection mKindOfConnection;
		/// <summary>
		/// Set to Unknown on connecting and to the event's kind on connect. Unlike
		/// mKindOfConnection, OnDisconnectedWatch does not reset it.
		/// </summary>
		private KindOfConnection mKindOfConnectionRaw; // 通信種別の生値(通信状態取得を行っても上書きしない)
		private bool mIsConnectingWatchRegistered;
		private bool mIsDisconnectedForAnotherWatch;
		/// <summary>
		/// True while the watch is expected to reconnect after disconnecting for a software update.
		/// Connecting events for that watch then skip the ConnectingPage push.
		/// </summary>
		private bool mIsDisconnectedForUpdateWatchSoft;

		private StoppableTimer mUpdateWatchTimer;
		/// <summary>
		/// One-shot delay despite the name. Start waits WaitTime milliseconds and then raises
		/// Handler if Stop was not called in between. Stop only clears a flag; the pending delay
		/// still completes and then does nothing.
		/// </summary>
		public class StoppableTimer
		{
			private volatile bool mIsRunning;
			/// <summary>
			/// Guards against re-entering Handler while it is already running.
			/// </summary>
			private volatile bool mBusy;
			public int WaitTime { get; set; }
			public delegate void OnMesureTextHandler(StoppableTimer sender);
			public event OnMesureTextHandler Handler;

			protected virtual void OnTimerElapsed()
			{
				if (mBusy == false) {
					mBusy = true;
					if (Handler != null) Handler(this);
					mBusy = false;
				}
			}
			public StoppableTimer(int aWaitTime)
			{
				WaitTime = aWaitTime;
			}
			/// <summary>
			/// async void, so callers cannot await it. A second Start before the first delay ends
			/// leaves two pending delays, and each raises Handler if mIsRunning is true when it
			/// completes.
			/// </summary>
			public async void Start()
			{
				mBusy = false;
				mIsRunning = true;
				await Task.Delay(WaitTime);
				if (mIsRunning) OnTimerElapsed();
			}

			public void Stop()
			{
				mIsRunning = false;
			}
		}

		/// <summary>
		/// Realm-persisted record. Realm maps each public auto-property to a stored field.
		/// </summary>
		public class RealmMissionStamp : Realms.RealmObject
		{
			public string Key { get; set; }
			public DateTimeOffset DateTimeOffset { get; set; }
			public double Latitude { get; set; }
			public double Longitude { get; set; }
			public int UnknownCount { get; set; }
			public bool Valid { get; set; }
		}

		/// <summary>
		/// Disconnect event kept for the update timeout, so AirDataTimerEventHandler can report the
		/// failure against the right watch.
		/// </summary>
		private ConnectionStateUpdateEventArgs mAirDataConnection;
		/// <summary>
		/// Central dispatcher for connection events. It updates flags and calls one of the
		/// connecting, connected, failed or disconnected handlers. mConnectionState is written last
		/// so those handlers can still see the previous state.
		/// </summary>
		private void OnConnectionStateUpdated(object sender, ConnectionStateUpdateEventArgs e)
		{
			Log.Debug("", "AppModel.OnConnectionStateUpdated| Watch={0}, Kind={1}, State={2}, IsDisconnectedForUpdateWatchSoft={3}", e.Watch.ModelName, e.KindOfConnection, e.ConnectionState, e.IsDisconnectedForUpdateWatchSoft);

			// Before consent, it only tracks state and kind so later transitions compare
			// correctly. No UI is touched.
			if (!AppSettings.Instance.IsEulaAgreed || !mLibrary.PrivacySetting.IsAnswered) {
				mConnectionState = e.ConnectionState;
				mKindOfConnection = e.KindOfConnection;
				return;
			}

			switch (e.ConnectionState) {
			case ConnectionState.Connecting:
				// Remembers whether the watch was already registered when the connection began.
				// OnFailedToConnectWatch uses this to tell a lost registration from a first-time
				// failure.
				mIsConnectingWatchRegistered = (mBLEManager.RegisteredWatches.Find(w => w.Identifier == e.Watch.Identifier) != null);
				EscapeDemoMode(false);
				DependencyService.Get<IDependencyUtils>().CloseExtraPage();

				// A different watch connecting while an update reconnect is pending cancels the
				// pending state, so that watch gets the normal ConnectingPage.
				if(mIsDisconnectedForUpdateWatchSoft && e.Watch.Identifier != mUpdateWatchIdentifier){
					mIsDisconnectedForUpdateWatchSoft = false;
				}
				// Any connection attempt stops the update timeout, so it cannot later report a
				// failure for a connection that is in progress.
				if (mUpdateWatchTimer != null) {
					mUpdateWatchTimer.Stop();
					mUpdateWatchTimer = null;
				}
				// When the updated watch itself reconnects, no ConnectingPage is pushed; the
				// existing screen stays.
				if (!mIsDisconnectedForUpdateWatchSoft)
					OnConnectingToWatch(e.Watch);
				break;

			case ConnectionState.Connected:
				mIsDisconnectedForUpdateWatchSoft = false;
				OnConnectedToWatch(e.Watch, e.KindOfConnection);
				break;

			case ConnectionState.Disconnected:
				mIsDisconnectedForUpdateWatchSoft = false;
				// Marks that the next connection should run the digital-attention processing
				// again.
				App.ProcessDigitalAttentionNextConnected = true;
				if (mUpdateWatchTimer != null) {
					mUpdateWatchTimer.Stop();
					mUpdateWatchTimer = null;
				}

				// A disconnect for a software update starts a 60 000 ms timer instead of reporting
				// failure. If no Connecting event arrives first, AirDataTimerEventHandler treats
				// it as a failed connect.
				if (e.IsDisconnectedForUpdateWatchSoft) {
					mIsDisconnectedForUpdateWatchSoft = true;
					mUpdateWatchIdentifier = e.Watch.Identifier;
					mUpdateWatchTimer = new StoppableTimer(60 * 1000 /*ms*/);
					mUpdateWatchTimer.Handler += AirDataTimerEventHandler;
					mUpdateWatchTimer.Start();
					mAirDataConnection = e;
				}
				else if (mConnectionState == ConnectionState.Connecting) {
					OnFailedToConnectWatch(e.Watch);
				}
				else if (mConnectionState != ConnectionState.Disconnected) {
					OnDisconnectedWatch(e.Watch);
				}
				break;
			}

			mConnectionState = e.ConnectionState;
		}

		private void OnWatchRegisteredUpdated(object sender, WatchRegisteredUpdateEventArgs e)
		{
			// 現状なにもしない
		}

		/// <summary>
		/// Runs when the update reconnect window expires. It clears the timer and flag, reports a
		/// failed connect for the stored watch, and records Disconnected as the current state.
		/// </summary>
		void AirDataTimerEventHandler(AppModel.StoppableTimer sender)
		{
			mUpdateWatchTimer = null;
			mIsDisconnectedForUpdateWatchSoft = false;
			OnFailedToConnectWatch(mAirDataConnection.Watch);
			mConnectionState = ConnectionState.Disconnected;
		}

		/// <summary>
		/// Asks the user through the ConnectingPage whether to update air data and reports the
		/// answer to BLEManager. The awaited Task.Run only queues the main-thread work, so it
		/// completes before the user answers.
		/// </summary>
		private async void OnAirDataUpdateAsked(object sender, OnAirDataUpdateAskedEventArgs e)
		{
			Log.Debug("", "AppModel.OnAirDataUpdateAsked| Watch={0}, AirData={1}", e.Watch.ModelName, e.AirData);

			if (!AppSettings.Instance.IsEulaAgreed || !mLibrary.PrivacySetting.IsAnswered) return;

			await System.Threading.Tasks.Task.Run( () => {
				Device.BeginInvokeOnMainThread(async () => {
					bool result = false;
					var page = CurrentPage as ConnectingPage;
					if (page != null) {
						// Defaults to false when the top page is not a ConnectingPage, which
						// reports a refusal.
						result = await page.OnAirDataUpdateAsked(e);
					}
					// The answer is keyed by the currently connecting watch's identifier, not by
					// e.Watch. Nothing is reported if the connection has gone.
					if (mBLEManager.ConnectingWatch != null) {
						mBLEManager.SetAirDataUpdateAskResult(mBLEManager.ConnectingWatch.Identifier, e.AirData, result);
					}
				});
			});
		}

		/// <summary>
		/// Ends the update state, clears any alerts on the current page, and forwards the event
		/// only if a ConnectingPage is on top.
		/// </summary>
		private void OnAirDataCannotUpdated(object sender, OnAirDataCannotUpdatedEventArgs e)
		{
			Log.Debug("", "AppModel.OnAirDataCannotUpdated| Watch={0}, AirData={1}", e.Watch.ModelName, e.AirData);

			if (!AppSettings.Instance.IsEulaAgreed || !mLibrary.PrivacySetting.IsAnswered) return;
			mIsDisconnectedForUpdateWatchSoft = false;
			CurrentPage.DismissAlert();
			CurrentPage.DismissGlobalAlert();

			var page = CurrentPage as ConnectingPage;
			if (page != null) page.OnAirDataCannotUpdated(e);
		}

		/// <summary>
		/// Progress is forwarded only to a ConnectingPage on top; other pages do not see it.
		/// </summary>
		private void OnAirDataWriteProgressUpdated(object sender, OnAirDataWriteProgressUpdatedEventArgs e)
		{
			Log.Debug("", "AppModel.OnAirDataWriteProgressUpdated| Watch={0}, AirData={1}", e.Watch.ModelName, e.AirData.ToString());

			if (!AppSettings.Instance.IsEulaAgreed || !mLibrary.PrivacySetting.IsAnswered) return;

			var page = CurrentPage as ConnectingPage;
			if (page != null) page.OnAirDataWriteProgressUpdated(e);
		}

		/// <summary>
		/// Same shape as OnAirDataCannotUpdated: clear the update flag and alerts, then forward to
		/// a ConnectingPage.
		/// </summary>
		private void OnAirDataUpdateCompleted(object sender, OnAirDataUpdateCompletedEventArgs e)
		{
			Log.Debug("", "AppModel.OnAirDataUpdateCompleted| Watch={0}, AirData={1}", e.Watch.ModelName, e.AirData.ToString());

			if (!AppSettings.Instance.IsEulaAgreed || !mLibrary.PrivacySetting.IsAnswered) return;
			mIsDisconnectedForUpdateWatchSoft = false;
			CurrentPage.DismissAlert();
			CurrentPage.DismissGlobalAlert();

			var page = CurrentPage as ConnectingPage;
			if (page != null) page.OnAirDataUpdateCompleted(e);
		}

		/// <summary>
		/// Resets the connection kind, clears overlays and demo mode, and pushes a ConnectingPage
		/// titled with either the short model name or the watch nickname.
		/// </summary>
		private void OnConnectingToWatch(IWatch watch)
		{
			Log.Debug("", "AppModel.OnConnectingToWatch| Watch={0}", watch.ModelName);
			mKindOfConnection = KindOfConnection.Unknown;
			mKindOfConnectionRaw = KindOfConnection.Unknown;

			CurrentPage.DismissAlert();
			CurrentPage.DismissActionSheet();
			CurrentPage.HideOverlay();
			EscapeDemoMode(false);

			string name;
			var watchModelName = WatchUtils.GetShortModelName(watch.WatchModel);
			// If DetectWatch is the watch now connecting, the short model name is shown; any other
			// case uses the connecting watch's nickname. Example: DetectWatch A with A connecting
			// shows the model name, while B connecting shows B's nickname.
			if (DetectWatch != null) {
				if (DetectWatch.Identifier == mBLEManager.ConnectingWatch.Identifier) {
					name = watchModelName;
				} else {
					name = mBLEManager.ConnectingWatch.NickName;
				}
			} else {
				name = mBLEManager.ConnectingWatch.NickName;
			}
			DetectWatch = null;

			App.Model.ChangeTheme(watch.WatchModel);

			// Pushed unanimated with a fresh background view.
			Navigation.Push(ConnectingPage.Create(watch.WatchModel, name), CreateBackgroundView(), false, null, null, true);
		}

		/// <summary>
		/// Records the connection kind, stores the watch info, and chooses the follow-up screen by
		/// kind.
		/// </summary>
		private async void OnConnectedToWatch(IWatch watch, KindOfConnection kindOfConnection)
		{
			Log.Debug("", "AppModel.OnConnectedToWatch| Watch={0}, Kind={1}", watch.ModelName, kindOfConnection);
			mKindOfConnection = kindOfConnection;
			mKindOfConnectionRaw = kindOfConnection;
			AppSettings.Instance.AddWatchInfo(watch.Identifier);


			switch (kindOfConnection) {
			case KindOfConnection.NewConnect:
			case KindOfConnection.Reconnect:
				// For QXVN8, the BasicSetting characteristic is read first, and
				// Watch_OnUpdatedResponse shows the connected page when the response arrives.
				// Other models show it right away.
				if (watch.WatchModel == WatchConstants.WatchModel.QXVN8)
				{
					ConnectingWatch mCon = mBLEManager.ConnectingWatch;
					if(mCon != null) {

						mCon.OnUpdatedResponse += Watch_OnUpdatedResponse;
						mCon.ReadCharacteristic(WatchConstants.GattTarget.BasicSetting);
					}

				}
				else
				{
					var page = CurrentPage as ConnectingPage;
					if (page != null) page.ShowConnectedPage(mKindOfConnection);
				}
				break;

			case KindOfConnection.AutoTimeConnect:
				// Time-only connections return to the home page of the last connected watch
				// instead of showing the connecting flow.
				BackToHomePage(mBLEManager.LastConnectedWatch);
				break;

			case KindOfConnection.GetTimeConnect:
				BackToHomePage(mBLEManager.LastConnectedWatch, ShowGetTimeConnectPopup);
				break;

			case KindOfConnection.FindMe:
				// Awaiting here keeps any later code behind the Find Me popup.
				await ShowFindMePopup();
				break;

			// KindOfConnection has no demo or IVR-server reconnection kinds, so their cases are gone.

			}
		}
		/// <summary>
		/// Handles the BasicSetting read from OnConnectedToWatch. On success, it saves the 24-hour
		/// and auto-light settings for the connecting watch and unsubscribes. In all cases for this
		/// target, it then shows the connected page.
		/// </summary>
		private void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
			if (e.Target == WatchConstants.GattTarget.BasicSetting) {

				if (e.Result == WatchConstants.GattResult.Success) {
					var w = mBLEManager.ConnectingWatch;
					if (w != null) {

						mBasicData = new WatchSettingForBasicData(e.Value);
						AppSettings.Instance.SetIsSet24H(w.Identifier, mBasicData.IsSet24H);
						AppSettings.Instance.SetIsEnabledAutoLight(w.Identifier, mBasicData.EnabledAutoLight);
						// On a failed read the handler stays subscribed; Dispose removes it later.
						w.OnUpdatedResponse -= Watch_OnUpdatedResponse;
					}
				}
				ConnectingPage page = CurrentPage as ConnectingPage;
				if (page != null) page.ShowConnectedPage(mKindOfConnection);
			}
		}

		/// <summary>
		/// 送信拒否時にコールする
		/// </summary>
		/// <param name="identifier"> 送信拒否したウォッチのIdentifier</param>
		/// <param name="airData">送信拒否したAirData種別</param>
		public void CancelAirDataUpdate(string identifier, AirData airData)
		{
			mBLEManager.CancelAirDataUpdate(identifier, airData);
		}

		/// <summary>
		/// Decides where to go after a failed connection. The choice depends on whether the watch
		/// was registered when the attempt started and whether it still is.
		/// </summary>
		private async void OnFailedToConnectWatch(IWatch watch)
		{
			var registeredWatch = mBLEManager.RegisteredWatches.Find(w => w.Identifier == watch.Identifier);
			Log.Debug("", "AppModel.OnFailedToConnectWatch| Watch={0}, Registerd={1}, mIsConnectingWatchRegistered={2}", watch.ModelName, registeredWatch != null, mIsConnectingWatchRegistered);
			if (mIsConnectingWatchRegistered) {
				// The watch was registered but no longer is: its settings are deleted. The app
				// then goes home to the last connected watch, or to model selection when there is
				// none.
				if (registeredWatch == null) {
					AppSettings.Instance.DeleteWatchInfo(watch.Identifier);
					var lastConnectedWatch = mBLEManager.LastConnectedWatch;
					if (lastConnectedWatch == null) {
						// Clears the background pages first, then inserts ModelSelectPage at the
						// bottom and pops to it.
						Navigation.RemoveAllBackgroundPages(() => {
							ChangeTheme(WatchConstants.WatchModel.QXVN8);
							Navigation.InsertPage(new ModelSelectPage(false), 0, CreateBackgroundView());
							Navigation.Pop(true);
						});
					} else {
						BackToHomePage(lastConnectedWatch);
					}
				} else {
					BackToHomePage(registeredWatch, RemovePrevisousPageAndShowBtOFFPopupIfNeed);
				}
			} else {
				// For a first-time watch, an alert is shown and awaited before leaving the
				// ConnectingPage. With Bluetooth enabled or rebooting it pops one page; any other
				// state goes to the first page with the Bluetooth-off popup.
				if (registeredWatch == null) {
					// 未登録
					await CurrentPage.DisplayAlert(MELBEVAN.Resx.AppResources.failed_to_connect, MELBEVAN.Resx.AppResources.please_try_again, MELBEVAN.Resx.AppResources.ok);
					if (mBLEManager.BLEManagerState == BLEManagerState.Enable) {
						Navigation.Pop(true);
					} else if (mBLEManager.BLEManagerState == BLEManagerState.Reboot) {
						Navigation.Pop(true);
					} else {
						BackToFirstPageForBtOffPopup();
					}
				} else {
					// 登録済み
					var page = CurrentPage as ConnectingPage;
					// A registered watch that failed while it was not registered at the start
					// still gets the connected page as a new connection.
					if (page != null) page.ShowConnectedPage(KindOfConnection.NewConnect);
				}
			}
		}

		/// <summary>
		/// Rebuilds the stack after a drop according to the kind of connection that ended, then
		/// sets the kind to Unknown.
		/// </summary>
		private void OnDisconnectedWatch(IWatch watch)
		{
			Navigation.IsUserInteractionEnable = true;
			switch (mKindOfConnection) {
			case KindOfConnection.NewConnect:
			case KindOfConnection.Reconnect:
				// A disconnect requested through DisconnectWatchForAnotherWatch goes to a
				// ModelSelectPage, creating one if needed, and then shows the disconnect overlay.
				if (mIsDisconnectedForAnotherWatch) {
					mIsDisconnectedForAnotherWatch = false;
					DordarioContentPage homePage = null;
					// The loop does not break, so the last ModelSelectPage found, the highest in
					// the stack, wins.
					for (var i = 0; i < Navigation.CountPages; i++) {
						DordarioContentPage page = Navigation.PageAt(i);
						if(page.GetType().Equals(typeof(ModelSelectPage))){
							homePage = page;
						}
					}
					// Both inserts use index 0. The home page ends at the bottom with
					// ModelSelectPage above it, and PopTo stops at the home page.
					if(homePage == null){
						Navigation.InsertPage(new ModelSelectPage(false), 0, null);
						homePage = NewHomePage(false);
						Navigation.InsertPage(homePage, 0, null);
					}
					Navigation.PopTo(homePage , false, null, () => { ShowBtDisconnectOverlayIfNeed(); }, true);

				} else {
					// The return home is skipped while a PrivacyNoticeWithdrawPage above is busy.
					// It also happens only when Bluetooth is enabled.
					var withdrawPage = FindPage(typeof(PrivacyNoticeWithdrawPage)) as PrivacyNoticeWithdrawPage;
					if (withdrawPage == null || !withdrawPage.IsBusy) {
						if (mIsShouldReturnHomeFromTF) {
							DependencyService.Get<IDependencyUtils>().CloseExtraPage();
							mIsShouldReturnHomeFromTF = false;
						}
						if (mBLEManager.BLEManagerState == BLEManagerState.Enable) {
							BackToHomePage(null, () => { ShowBtDisconnectOverlayIfNeed(); }, true);
						}
					}
				}
				break;

			case KindOfConnection.AutoTimeConnect:
				BackToHomePage(mBLEManager.LastConnectedWatch);
				break;

			case KindOfConnection.GetTimeConnect:
				{
					// After a time-fetch connection ends, the home page is only refreshed; no
					// navigation happens.
					var homePage = FindHomePage();
					if (homePage != null) {
						homePage.UpdateView();
					}
				}
				break;

			case KindOfConnection.FindMe:
				HideFindMePopup();
				BackToHomePage(mBLEManager.LastConnectedWatch);
				break;

			// KindOfConnection has no demo or IVR-server reconnection kinds, so their cases are gone.

			}
			// Clearing the kind here makes later checks such as IsReadyToShowSNSActivity treat the
			// link as idle.
			mKindOfConnection = KindOfConnection.Unknown;
		}

		/// <summary>
		/// Any background change from the navigation page resets the theme.
		/// </summary>
		private void OnBackgroundChangedHandler(View background)
		{
			App.Model.ChangeTheme(WatchConstants.WatchModel.QXVN8);
		}

		private void ShowBtOffPopup()
		{
			ShowDefaultCard();
			CurrentPage?.ShowBtOffPopup();
		}

		private void HideBtOffPopup()
		{
			CurrentPage?.HideBtOffPopup();
		}

		private void ShowBtRebootOverlay()
		{
			CurrentPage?.ShowBtRebootOverlay();
		}

		private void HideBtRebootOverlay()
		{
			CurrentPage?.HideBtRebootOverlay();
		}

		private void ShowLocationOffPopup()
		{
			CurrentPage?.ShowLocationOffPopup();
		}

		/// <summary>
		/// Dismisses whatever alert the current page shows, not only a location popup.
		/// HideFindMePopup does the same.
		/// </summary>
		private void HideLocationOffPopup()
		{
			CurrentPage?.DismissAlert();
		}

		private void ShowBtDisconnectOverlay()
		{
			CurrentPage?.ShowBtDisconnectOverlay();
		}

		private void HideBtDisconnectOverlay()
		{
			CurrentPage?.HideBtDisconnectOverlay();
		}

		private void ShowGetTimeConnectPopup()
		{
			CurrentPage?.ShowGetTimeConnectPopup();
		}

		/// <summary>
		/// Returns null when there is no current page.
		/// </summary>
		private Task ShowFindMePopup()
		{
			return CurrentPage?.ShowFindMePopup();
		}

		private void HideFindMePopup()
		{
			CurrentPage?.DismissAlert();
		}

		public void ShowConnectVN9FirstPopupIfNeed(string identifier)
		{
			CurrentPage?.ShowConnectVN9FirstPopup(identifier);
		}

		//通信状態の確認と、ポップアップの表示を行う
		public void ShowBluetoothOffPopupIfNeed()
		{
			bool isBtOff = mBLEManager.BLEManagerState == BLEManagerState.Disable;
			if (isBtOff) {
				HideLocationOffPopup();
				HideBtRebootOverlay();
				HideBtDisconnectOverlay();
				ShowBtOffPopup();
			} else {
				HideBtOffPopup();
				ShowLocationOffPopupIfNeed();
			}
		}

		//通信状態の確認と、ポップアップの表示を行う
		public bool ShowBluetoothRebootPopupIfNeed()
		{
			bool isBtReset = mBLEManager.BLEManagerState == BLEManagerState.Reboot;
			if (isBtReset) {
				HideLocationOffPopup();
				HideBtOffPopup();
				HideBtDisconnectOverlay();
				ShowBtRebootOverlay();
			} else {
				HideBtRebootOverlay();
			}
			return isBtReset;
		}

		private bool ShowLocationOffPopupIfNeed()
		{
			// Location matters only while Bluetooth is enabled and scanning needs location.
			bool isLocationOff = mBLEManager.BLEManagerState == BLEManagerState.Enable &&
				mLocationManager.LocationManagerState == LocationManagerState.Disable &&
				mLocationManager.IsNeedLocationEnabledForScan;
			if (isLocationOff) {
				HideBtRebootOverlay();
				HideBtOffPopup();
				HideBtDisconnectOverlay();
				ShowLocationOffPopup();
			} else {
				HideLocationOffPopup();
			}
			return isLocationOff;
		}

		private bool ShowBtDisconnectOverlayIfNeed()
		{
			// Shows the disconnect overlay only when Bluetooth is on. With Bluetooth off, the
			// Bluetooth-off popup covers the case.
			bool isBtOn = mBLEManager.BLEManagerState == BLEManagerState.Enable;
			if (isBtOn) {
				HideLocationOffPopup();
				HideBtOffPopup();
				HideBtRebootOverlay();
				ShowBtDisconnectOverlay();
			} else {
				HideBtDisconnectOverlay();
			}
			return isBtOn;
		}

		/// <summary>
		/// 「通知からの時刻合わせ」からの起動
		/// </summary>
		public void GotoTimeAdjustment()
		{
			SettingsAutoTimeAdjustmentTimePage timePage = new SettingsAutoTimeAdjustmentTimePage();
			Navigation.Push(timePage, true);
		}

		/// <summary>
		/// 設定画面を開く
		/// </summary>
		public void GotoSettingByClick()
		{
			IWatch settingWatch;
			SettingsConnectedWatchPage settingWatchPage;

			// With no connection, it uses the last connected watch, switches the theme and pushes
			// with a new background. That watch must exist, or reading WatchModel throws.
			if (!App.Model.IsConnected) {
				settingWatch = BLEManager.Instance.LastConnectedWatch;
				App.Model.ChangeTheme(settingWatch.WatchModel);
				settingWatchPage = SettingsConnectedWatchPage.Create(settingWatch, true);
				Navigation.Push(settingWatchPage, CreateBackgroundView(), true);
			} else {
				settingWatch = BLEManager.Instance.ConnectingWatch;
				settingWatchPage = SettingsConnectedWatchPage.Create(settingWatch, true);
				Navigation.Push(settingWatchPage, true);
			}
		}

		/// <summary>
		/// 時刻合わせダイアログを表示する
		/// </summary>
		/// <param name="isFirstFromPush">プッシュ経由アプリ起動かを示すbool値</param>
		/// <returns >タイムアップダイアログ表示可否;true:表示しない false:表示する</returns>
		public bool ShowTimeAdjustmentDialog(bool isFirstFromPush)
		{
			bool result = false;//タイムアップダイアログ表示可否 true:表示しない false:表示する

			//ウォッチ登録がされてるか
			List<RegisteredWatch> registeredWatches = BLEManager.Instance.RegisteredWatches;
			if (registeredWatches.Count == 0) {
				AppSettings.Instance.TimeAdjustmentTimeForThai = "";
				return result;//タイム合わせの表示判定はここで終了する
			}
			//ウォッチのいずれのウォッチも無線送表示であれば無効にする
			bool isAllRadioWatch = TimeUtil.IsAllRegisteredWatchNoHistories(registeredWatches);
			if (isAllRadioWatch) return result;
			
			// Holds the negation of the stored TimeAdjustmentIsOn setting. Both dialog branches
			// require it to be true, which means the stored setting is false.
			bool isTimeAdjustmentOn = !AppSettings.Instance.TimeAdjustmentIsOn;//送信履歴が無い場合はfalse
			string timeForThai = AppSettings.Instance.TimeAdjustmentTimeForThai;
			DateTime now = DateTime.Now;
			string now_h = now.Hour.ToString();//時
			// The first run only records today's date, formatted as yyyy/MM/dd with en-US culture,
			// and returns false.
			if ("".Equals(timeForThai)) {
				//初回起動時の処理
				AppSettings.Instance.TimeAdjustmentTimeForThai = now.ToString("yyyy/MM/dd", new CultureInfo("en-US"));
				return result;//初回起動時はタイムアップダイアログの表示を行わない
			}
			bool isOneWeekLater = TimeUtil.IsTimeAdjustmentWeekFromNow(timeForThai, now.Date);

			// A push launch skips the one-week check. Both branches show the dialog only from
			// 13:00 local time onward, then save today's date and return true. Example: a normal
			// launch at 14:05 with a date over a week old shows the dialog, while 12:59 returns
			// false.
			if (isFirstFromPush) {
				//プッシュ起動時の処理
				if (isTimeAdjustmentOn && int.Parse(now_h) >= 13) {
					bool isNormal = TimeUtil.IsTimeAdjustmentNormal(now, registeredWatches);
					IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();
					dependencyUtils.ShowTimeAdjustmentCheckDialog(isNormal);
					AppSettings.Instance.TimeAdjustmentTimeForThai = now.ToString("yyyy/MM/dd", new CultureInfo("en-US"));
					result = true;//ダイアログを表示した
				};

			} else {
				//通常起動時の処理
				if (isTimeAdjustmentOn && isOneWeekLater && int.Parse(now_h) >= 13) {
					bool isNormal = TimeUtil.IsTimeAdjustmentNormal(now, registeredWatches);
					IDependencyUtils dependencyUtils = DependencyService.Get<IDependencyUtils>();
					dependencyUtils.ShowTimeAdjustmentCheckDialog(isNormal);
					AppSettings.Instance.TimeAdjustmentTimeForThai = now.ToString("yyyy/MM/dd", new CultureInfo("en-US"));
					result = true;//ダイアログを表示した
				}
			}
			return result;
		}

		/// <summary>
		/// Read-through to the library's current privacy setting.
		/// </summary>
		public static PrivacySetting PrivacySetting {
			get
			{
				return Library.Instance.PrivacySetting;
			}
		}
		private Action<bool> mPrivacySettingFinished;

		/// <summary>
		/// Only one completion callback is held. A second call before the first completes replaces
		/// it, and the first callback is never invoked.
		/// </summary>
		public void WritePrivacySetting(PrivacySetting setting, Action<bool> finished = null)
		{
			mPrivacySettingFinished = finished;
			mLibrary.SetPrivacySetting(setting);
		}

		private void mLibrary_OnPrivacySettingCompleted(object sender, OnPrivacySettingCompletedEventArgs e)
		{
			if (mPrivacySettingFinished != null) {
				// The field is cleared before invoking, so the callback can start another write
				// without its new callback being erased.
				Action<bool> tmp = mPrivacySettingFinished;
				mPrivacySettingFinished = null;
				tmp(e.Success);
			}
		}

		public void SetReconnectionEnabled(bool enable)
		{
			if (enable) mBLEManager.RequestReconnectRegisteredWatches();
			else        mBLEManager.RequestCancelReconnectRegisteredWatches();
		}

		public void DisconnectWatchForAnotherWatch()
		{
			DisconnectWatch();
		}

		/// <summary>
		/// The flag tells OnDisconnectedWatch to rebuild the stack around model selection instead
		/// of returning home.
		/// </summary>
		private void DisconnectWatch()
		{
			mIsDisconnectedForAnotherWatch = true;
			mBLEManager.DisconnectWatch();
		}

		/// <summary>
		/// The app settings for the identifier are deleted before the registered watch itself.
		/// </summary>
		public void DeleteWatch(RegisteredWatch registeredWatch)
		{
			string identifier = registeredWatch.Identifier;
			AppSettings.Instance.DeleteWatchInfo(identifier);

			registeredWatch.Delete();
		}

		/// <summary>
		/// If the home page is already on top, it is only refreshed. Otherwise the background pages
		/// are removed and a new HomePage is pushed, for the connecting watch, or for the last
		/// connected watch after a reconnect.
		/// </summary>
		public void GoToHomePageAfterConnected(KindOfConnection aKindOfConnection, bool animated, PageTransitionAnimationCreator animCreator = null)
		{
			var currentPage = CurrentPage;
			if (currentPage is HomePage) {
				// 現在表示中のページがHomePage
				IWatch watch;
				if (mBLEManager.ConnectingWatch != null) {
					watch = mBLEManager.ConnectingWatch;
				} else {
					watch = mBLEManager.LastConnectedWatch;
				}
				var homePage = currentPage as HomePage;
				homePage.UpdateView();

			} else {
				// 現在表示中のページがHomePage以外
				RemovePreviousPages(() => {

					if (mBLEManager.ConnectingWatch == null) {
						// 再接続で復帰した
						ChangeTheme(mBLEManager.LastConnectedWatch.WatchModel);
						Navigation.Push(HomePage.Create(mBLEManager.LastConnectedWatch, false), CreateBackgroundView(), animated, animCreator, RemovePrevisousPageAndShowBtOFFPopupIfNeed);
					} else {
						// 新規設定で復帰した
						ChangeTheme(mBLEManager.ConnectingWatch.WatchModel);
						// Only NewConnect marks the home page as a new watch.
						bool isNewWatch = (aKindOfConnection == KindOfConnection.NewConnect);
						Navigation.Push(HomePage.Create(mBLEManager.ConnectingWatch, isNewWatch), CreateBackgroundView(), animated, animCreator, Navigation.RemoveAllBackgroundPages);
					}
				});
			}
		}
		
		private bool mIsRemovePagesWhenTimeAdjustmentPushClick = false;

		/// <summary>
		/// After the home page appears, the pages below it are removed and the Bluetooth state is
		/// checked.
		/// </summary>
		private void RemovePrevisousPageAndShowBtOFFPopupIfNeed()
		{
			Navigation.RemoveAllBackgroundPages();
			ShowBluetoothOffPopupIfNeed();
		}

		/// <summary>
		/// Returns to a HomePage in one of three ways: refresh it if it is on top, pop to an
		/// existing one, or insert a new one. A different watch gets a new page inserted at the
		/// existing home page's index. With no watch and no last connected watch, nothing happens.
		/// </summary>
		public void BackToHomePage(IWatch watch=null, Action homeAppearedTask=null, bool forcePop=false)
		{
			var homePage = CurrentPage as HomePage;
			if (homePage == null) {
				homePage = FindHomePage();
				if (homePage == null) {
					if (watch == null) {
						watch = mBLEManager.LastConnectedWatch;
					}
					if (watch != null) { // HomePageはwatch==null許容せずなので、watch==nullの有効な判定はこれ
						ChangeTheme(watch.WatchModel);
						HomePage currentPage = HomePage.Create(watch);
						Navigation.InsertPage(currentPage, 0, CreateBackgroundView());
						Navigation.PopTo(currentPage, false, null, homeAppearedTask, forcePop);
					}
				} else {
					if (watch == null) {
						Navigation.PopTo(homePage, false, null, () => {
							homePage.UpdateView();
							if (homeAppearedTask != null) homeAppearedTask();
						}, forcePop);
					} else if (homePage.Watch.Identifier == watch.Identifier) {
						Navigation.PopTo(homePage, false, null, () => {
							homePage.UpdateView();
							if (homeAppearedTask != null) homeAppearedTask();
						}, forcePop);
					} else {
						// Inserting at the old home page's index puts the new page directly below
						// it, so PopTo removes the old home page as well.
						uint index = (uint)Navigation.PageIndex(homePage);
						ChangeTheme(watch.WatchModel);
						HomePage currentPage = HomePage.Create(watch);
						Navigation.InsertPage(currentPage, index, CreateBackgroundView());
						Navigation.PopTo(currentPage, false, null, homeAppearedTask, forcePop);
					}
				}
			} else {
				homePage.UpdateView();
				if (homeAppearedTask != null) homeAppearedTask();
			}
		}

		/// <summary>
		/// Rebuilds the first screen from the current connection state, then handles pending
		/// time-adjustment prompts. It initializes the library and requests permissions before each
		/// rebuild.
		/// </summary>
		public void GoToFirstPage()
		{
			DependencyService.Get<IDependencyUtils>().InitLibrary();
			DependencyService.Get<IDependencyUtils>().RequestAppPermissions();
			switch (mBLEManager.ConnectionState) {
			case ConnectionState.Disconnected:
				DordarioContentPage newPage = null;
				if (mBLEManager.LastConnectedWatch != null) {
					ChangeTheme(mBLEManager.LastConnectedWatch.WatchModel);
					newPage = HomePage.Create(mBLEManager.LastConnectedWatch);
					Navigation.InsertPage(newPage, 0, CreateBackgroundView());
				} else {
					ChangeTheme(WatchConstants.WatchModel.QXVN8);
					newPage = new ModelSelectPage(false);
					Navigation.InsertPage(newPage, 0, CreateBackgroundView());
				}
				// The new page was inserted at index 0, so PopTo clears everything above it.
				Navigation.PopTo(newPage, false, null, ShowBluetoothOffPopupIfNeed);
				break;

			case ConnectionState.Connecting:
				// The kind is reset because a Connected event will set it again.
				mKindOfConnection = KindOfConnection.Unknown;
				if (mBLEManager.ConnectingWatch != null) {
					ChangeTheme(mBLEManager.ConnectingWatch.WatchModel);
					Navigation.Push(ConnectingPage.Create(mBLEManager.ConnectingWatch.WatchModel, mBLEManager.ConnectingWatch.NickName), CreateBackgroundView(), false);
				}
				break;

			case ConnectionState.Connected:
				DordarioContentPage activityPage;
				Action homeAppearedTask = () => { };
				// Relies on mKindOfConnection from earlier events. An Unknown kind while Connected
				// is treated as invalid and throws.
				switch (mKindOfConnection) {
				case KindOfConnection.NewConnect:
				case KindOfConnection.Reconnect:
					ChangeTheme(mBLEManager.ConnectingWatch.WatchModel);
					activityPage = HomePage.Create(mBLEManager.ConnectingWatch);
					homeAppearedTask += Navigation.RemoveAllBackgroundPages;
					break;

				case KindOfConnection.AutoTimeConnect:
					ChangeTheme(mBLEManager.ConnectingWatch.WatchModel);
					activityPage = HomePage.Create(mBLEManager.ConnectingWatch);
					homeAppearedTask += Navigation.RemoveAllBackgroundPages;
					break;

				case KindOfConnection.GetTimeConnect:
					ChangeTheme(mBLEManager.ConnectingWatch.WatchModel);
					activityPage = HomePage.Create(mBLEManager.ConnectingWatch);
					homeAppearedTask += (Navigation.RemoveAllBackgroundPages);
					homeAppearedTask += ShowGetTimeConnectPopup;
					break;

				case KindOfConnection.FindMe:
					ChangeTheme(mBLEManager.ConnectingWatch.WatchModel);
					// Find Me stays on a ConnectingPage rather than a HomePage, and the popup runs
					// once the page has appeared.
					activityPage = ConnectingPage.Create(mBLEManager.ConnectingWatch.WatchModel, mBLEManager.ConnectingWatch.NickName);
					homeAppearedTask += () => {
						ShowFindMePopup();
					};
					break;

				case KindOfConnection.Unknown:
					throw new InvalidOperationException();

				default:
					throw new InvalidOperationException();
				}
				Navigation.Push(activityPage, CreateBackgroundView(), false, null, homeAppearedTask);

				break;
			}
			// Runs only outside demo mode and once a watch has been connected. A notification
			// click opens settings and consumes the flag; otherwise the time-adjustment dialog is
			// checked, in push mode once if requested.
			if (!App.Model.IsDemoMode && mBLEManager != null && mBLEManager.LastConnectedWatch != null) {
				//通知からの時刻合わせクリックはお知らせ画面起動後に行う
				if (AppSettings.Instance.IsTimeAdjustmentNotificationClick) {
					if (!mIsRemovePagesWhenTimeAdjustmentPushClick) {
						GotoSettingByClick();
					}
					AppSettings.Instance.IsTimeAdjustmentNotificationClick = false;
				} else {
					if(AppSettings.Instance.TimeAdjustmentDialogShouldShow) {
						ShowTimeAdjustmentDialog(true);
						AppSettings.Instance.TimeAdjustmentDialogShouldShow = false;
					} else {
						ShowTimeAdjustmentDialog(false);
					}
				}
			}
		}

		public void RemovePreviousPages(Action action = null)
		{
			// In demo mode, nothing is removed and the callback is not invoked.
			if (mLibrary.RunningMode == RunningMode.VirtualWatchMode) {
				return;
			}
			Navigation.RemoveAllBackgroundPages(action);
		}

		/// <summary>
		/// Leaves demo mode without popping, then targets HomePage when watches are registered, or
		/// ModelSelectPage otherwise. If no such page is found, the first page is rebuilt; if one
		/// is found, the stack pops to it and shows the popup.
		/// </summary>
		void BackToFirstPageForBtOffPopup()
		{
			EscapeDemoMode(false);
			Type typeOfPage = mBLEManager.RegisteredWatches.Count > 0 ? typeof(HomePage) : typeof(ModelSelectPage);

			GarrezoAppPage findPage = FindPageRev(typeOfPage);

			if (findPage == null) {
				GoToFirstPage();
			} else {
				// A single page has nothing to pop, so the home page is refreshed and the popup
				// shown directly.
				if (Navigation.CountPages == 1) {
					if (findPage is HomePage) {
						HomePage homePage = findPage as HomePage;
						homePage.UpdateView();
					}
					ShowBluetoothOffPopupIfNeed();
					
				} else {
					Navigation.PopTo(findPage, false, null, ShowBluetoothOffPopupIfNeed, false);
				}
			}
		}

		/// <summary>
		/// When disconnected, it prefers the registered entry for the last connected watch and
		/// falls back to the first registered watch. LastConnectedWatch must be non-null, and at
		/// least one watch must be registered.
		/// </summary>
		private HomePage NewHomePage(bool isNewWatch)
		{
			if (mBLEManager.ConnectionState == ConnectionState.Connected) {
				return HomePage.Create(mBLEManager.ConnectingWatch, isNewWatch);
			} else {
				string lastConnectedWatchIdentifier = mBLEManager.LastConnectedWatch.Identifier;
				RegisteredWatch referencedWatch = mBLEManager.RegisteredWatches.Find(w => w.Identifier == lastConnectedWatchIdentifier);
				RegisteredWatch watch = (referencedWatch == null) ? mBLEManager.RegisteredWatches[0] : referencedWatch;
				return HomePage.Create(watch, false);
			}
		}

		private HomePage FindHomePage()
		{
			// Searches from the bottom of the stack, so the lowest HomePage is returned.
			for (int i = 0; i < Navigation.CountPages; i++) {
				DordarioContentPage page = Navigation.PageAt(i);
				if (page is HomePage) {
					return page as HomePage;
				}
			}
			return null;
		}

		/// <summary>
		/// Searches from the top. IsSubclassOf is false for the type itself, so only pages of a
		/// derived type match.
		/// </summary>
		public GarrezoAppPage FindPage(Type typeOfPage)
		{
			for (int i = Navigation.CountPages-1; i >= 0; i--) {
				var page = Navigation.PageAt(i);
				if (page.GetType().GetTypeInfo().IsSubclassOf(typeOfPage)) {
					return page as GarrezoAppPage;
				}
			}
			return null;
		}

		/// <summary>
		/// Searches from the bottom, matching either the exact type or a derived one.
		/// </summary>
		public GarrezoAppPage FindPageRev(Type typeOfPage)
		{
			for (int i = 0; i < Navigation.CountPages ; i++) {
				var page = Navigation.PageAt(i);
				var bolType = page.GetType().Equals(typeOfPage);
				var subClass = page.GetType().GetTypeInfo().IsSubclassOf(typeOfPage);
				if(bolType || subClass ){
					return page as GarrezoAppPage;
				}
			}
			return null;
		}

		/// <summary>
		/// Each call returns a new BoxView, so every page gets its own background instance.
		/// </summary>
		public static View CreateBackgroundView()
		{
			var backgroundView = new BoxView {
				BackgroundColor = Color.FromHex("#05261E"),
			};
			return backgroundView;
		}

		private void ShowDefaultCard()
		{
			var page = CurrentPage as HomePage;
			if (page != null) page.ShowDefaultCard();
		}

		// SNS
		private INativeAppInterface mNativeAppInterface;
		public INativeAppInterface NativeAppInterface {
			get { return mNativeAppInterface; }
			// Subscribes the new interface's event handler. Dispose detaches only the interface
			// held at that time.
			set {
				mNativeAppInterface = value;
				if(mNativeAppInterface != null)
				mNativeAppInterface.AppEventHandler += MNativeAppInterface_AppEventHandler;
			}
		}

		private void MNativeAppInterface_AppEventHandler(NativeAppEvent eventId, EventArgs eventArgs)
		{
			switch (eventId) {
			case NativeAppEvent.DemoEscapeButtonClick:
				// Demo escape from the native button is ignored while user interaction is
				// disabled, for example during a transition.
				if (mNavigation.IsUserInteractionEnable) {
					EscapeDemoMode();
				}
				break;
			}
		}

		// DemoMode
		private AppSettings.LocationPoint mLastLocationPointForDemo;

		/// <summary>
		/// Enters demo mode: switches the library to VirtualWatchMode when it is Normal, starts GTS
		/// updates, sets a fixed demo location, and pushes a home page. It returns true in every
		/// case, including when demo mode was already active.
		/// </summary>
		public bool RequestDemoMode(WatchConstants.WatchModel model)
		{
			bool result = false;
			if (mLibrary.RunningMode != RunningMode.VirtualWatchMode) {
				if (mLibrary.RunningMode == RunningMode.Normal) {
					mLibrary.SetRunningMode(RunningMode.VirtualWatchMode, model);
				}

				GTSManager.Instance.StartUpdate();

				if (WatchConstants.WatchModel.QXVN8 == model) {
					// The QXVN8 demo point is dated last year; other models use a date in the
					// current year.
					mLastLocationPointForDemo = new AppSettings.LocationPoint();
					mLastLocationPointForDemo.DateTime = new DateTime(DateTime.Now.Year-1, 11, 05, 12, 16, 0);
					mLastLocationPointForDemo.Latitude = 47.573055555555555;
					mLastLocationPointForDemo.Longitude = 7.5770277777777775;
				} else {
					mLastLocationPointForDemo = new AppSettings.LocationPoint();
					mLastLocationPointForDemo.DateTime = new DateTime(DateTime.Now.Year, 8, 15, 20, 0, 0);
					mLastLocationPointForDemo.Latitude = 27.85977777777778;
					mLastLocationPointForDemo.Longitude = -80.44888888888889;
				}

				App.Model.ChangeTheme(model);
				// NewHomePage(true) marks the pushed home page as a new watch.
				Navigation.Push(NewHomePage(true), CreateBackgroundView(), true);
				if(NativeAppInterface != null)
					NativeAppInterface.HandleCommand(NativeAppCommand.StartDemoEscapeButton, null);
			}
			result = true;
			return result;
		}

		public void EscapeDemoMode(bool popPage = true)
		{
			// Any non-Normal mode enters this block, but only VirtualWatchMode is reset in both
			// the library and the Fish singleton.
			if (mLibrary.RunningMode != RunningMode.Normal) {
				if (mLibrary.RunningMode == RunningMode.VirtualWatchMode) {
					mLibrary.ResetRunningMode();
					mFish.ResetRunningMode();
				}
				if (popPage) {
					int homePageIndex = -1;
					// Finds the topmost HomePage and targets the page directly below it. Example:
					// for the stack [ModelSelectPage, HomePage, other], homePageIndex becomes 0,
					// and it pops to ModelSelectPage.
					for (int i = Navigation.CountPages - 1; i >= 0; i--) {
						var page = Navigation.PageAt(i);
						if (page is HomePage) {
							homePageIndex = i - 1;
							break;
						}
					}
					// If no page lies below the HomePage or no HomePage was found, nothing is popped
					// and only the extra page is closed.
					if (homePageIndex >= 0) {
						bool isForeground = Navigation.IsForeground;
						// Animates only when the app is in the foreground, and closes the extra
						// page after the pop.
						Navigation.PopTo(Navigation.PageAt(homePageIndex), isForeground, null, () => { DependencyService.Get<IDependencyUtils>().CloseExtraPage(); }, true);
					} else {
						DependencyService.Get<IDependencyUtils>().CloseExtraPage();
					}
				}
				if(NativeAppInterface != null)
					NativeAppInterface.HandleCommand(NativeAppCommand.StopDemoEscapeButton, null);
			}
		}

		/// <summary>
		/// Demo mode is derived from the library's running mode rather than stored here.
		/// </summary>
		public bool IsDemoMode { get { return mLibrary.RunningMode == RunningMode.VirtualWatchMode; } }
	}
}
