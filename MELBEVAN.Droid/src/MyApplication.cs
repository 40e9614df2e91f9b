/*
 * Serves as the Android application object that boots the app. On process creation it starts
 * Xamarin.Forms, copies the egm96-15.pgm asset into private storage once, and starts the native
 * library unless the OS restricts the app in the background. When the library reports that init is
 * complete, it sets up the MelbeVan and Fish libraries, builds the BLE manager, subscribes to its
 * events and registers an external receptor object. Static resume and pause counters from the
 * activity lifecycle callbacks decide foreground state, and that state shows or removes a floating
 * demo-escape overlay that HandleCommand turns on or off. A small notifications class, registered
 * as a Xamarin.Forms dependency, posts messages through the library or through Android
 * notifications directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Util;
using AndroidX.Core.App;
using SyraZo;
using SyraZo.Droid;
using SyraZo.Native;
using BraroVex;
using MELBEVAN.Resx;
using PT_EXTRA_Lib.Fish;
using PT_EXTRA_Lib.Fish.Native;
using PT_EXTRA_Lib.MelbeVan;
using PT_EXTRA_Lib.MelbeVan.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Log = SyraZo.Log;
using Activity = Android.App.Activity;

[assembly: Xamarin.Forms.Dependency(typeof(MELBEVAN.Droid.NotificationsManagerImpl))]
namespace MELBEVAN.Droid
{
    [Application]
    public class MyApplication : Android.App.Application, Android.App.Application.IActivityLifecycleCallbacks, INativeAppInterface
    {
        /// <summary>
        /// Used only for the warning about a null receptor; the other log calls pass the literal
        /// "MyApplication".
        /// </summary>
        private const string Tag = "MELBEVAN.Droid.MyApplication";
        /// <summary>
        /// Key under which the object from MelbeVan.Instance.InitService is stored in the BLE
        /// manager; it is looked up first so the object is added at most once per manager.
        /// </summary>
        private const string EXTMudMasterWatchIFReceptorObjectName = "EXTMudMasterWatchIFReceptor";

        /// <summary>
        /// Assigned as the last step of OnLibraryInitCompleted, so ShowMissionStampUpdatedMessage
        /// relies on init having completed.
        /// </summary>
        private LocationManager mLocationManager;
        /// <summary>
        /// LibraryInit calls its Init, and its OnInitCompleted event drives the rest of the setup.
        /// </summary>
        internal readonly AndroidLibrary DroidLibrary = new AndroidLibrary();
        private readonly AndroidLog mLog = new AndroidLog();
        /// <summary>
        /// Stays null until OnLibraryInitCompleted runs, which is why its readers check it for null
        /// first.
        /// </summary>
        private AndroidBLEManager mBLEManager;
        /// <summary>
        /// Handed to MelbeVan.Instance.SetupLibrary as the only non-null observer.
        /// </summary>
        private ExtMDWatchIFObserver mExtMDWatchIFObserver = new ExtMDWatchIFObserver();
        /// <summary>
        /// Holds city number UTC_CITY_NO, fetched from AndroidCityData once the library is ready.
        /// </summary>
        private City mUTCCity;
        private const uint UTC_CITY_NO = 0;
        /// <summary>
        /// Incremented on every resume and decremented on every stop, never going below zero.
        /// </summary>
        private int CountVisibleActivities { get; set; } = 0;
        /// <summary>
        /// Set by StartDemoEscapeButton and cleared by StopDemoEscapeButton; ResumeDemoEscapeButton
        /// builds the overlay only while it is true.
        /// </summary>
        private bool IsDemoEscapeButtonActive { get; set; } = false;
        /// <summary>
        /// The overlay currently attached to the window manager, or null when none is shown; it
        /// also stops the view from being added twice.
        /// </summary>
        private LinearLayout mDemoEscapeButton = null;
        /// <summary>
        /// Identifier from the last ConnectionWaited event, waiting for the user's answer in
        /// OnWatchConnection, which clears it.
        /// </summary>
        private string mConnectionWaitedWatchIdentifier = null;
        /// <summary>
        /// Raised when the overlay is clicked; all subscribers are dropped when MainActivity is
        /// destroyed.
        /// </summary>
        public event NativeAppEventHandlerImpl AppEventHandler;
        public static bool IsApplicationInForeground()
        {
            // Compares the lifetime resume and pause counts: after 3 resumes and 2 pauses, 3 > 2
            // is true; after a third pause, 3 > 3 is false.
            return mResumed > mPaused;
        }
        /// <summary>
        /// Becomes true only after DroidLibrary.Init returns, which guards against a second Init.
        /// </summary>
        public bool IsLibraryInitCalled { get; private set; } = false;
        /// <summary>
        /// Becomes true when the library raises OnInitCompleted, later than IsLibraryInitCalled.
        /// </summary>
        public bool IsLibraryInitialized { get; private set; } = false;

        /// <summary>
        /// Xamarin.Android needs this constructor to create the managed peer of the Java
        /// application object.
        /// </summary>
        public MyApplication(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            mLog.Debug("MyApplication", "OnCreate()");
            // Forms is started first because ViewUtils and later code use Forms objects and
            // Forms.Context.
            Xamarin.Forms.Forms.Init(this, null);

            ViewUtils.Init(ApplicationContext);

            CountVisibleActivities = 0;
            IsDemoEscapeButtonActive = false;
            // Registered before any activity starts, so the counters see the first resume.
            RegisterActivityLifecycleCallbacks(this);

            var egmDir = new File(ApplicationContext.FilesDir, "egm");
            egmDir.Mkdirs();
            var egmFile = new File(egmDir, "egm96-15.pgm");
            // The copy runs only when the file is missing, so later launches reuse the stored
            // file. The asset is opened by the same name as the target file.
            if (!egmFile.Exists())
            {
                using (var stream = ApplicationContext.Assets.Open(egmFile.Name))
                using (var fos = new FileOutputStream(egmFile))
                {
                    byte[] buffer = new byte[1024];
                    int length = 0;
                    // Copies in 1024-byte chunks until Read returns zero or less at the end of the
                    // asset.
                    while ((length = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fos.Write(buffer, 0, length);
                    }
                }
            }

            // Subscribed before LibraryInit so the completion event cannot be missed.
            DroidLibrary.OnInitCompleted += OnLibraryInitCompleted;
            bool bIgnore = true;
            bool isIgnoringBatteryOptimizations = PowerManager.FromContext(this).IsIgnoringBatteryOptimizations(this.PackageName);
            mLog.Debug("MyApplication", " isIgnoringBatteryOptimizations=" + isIgnoringBatteryOptimizations);
            // IsBackgroundRestricted exists from API 28. On older versions bIgnore stays true and
            // the library is always started here.
            if ((int)Build.VERSION.SdkInt >= 28)
            {
                ActivityManager am = GetSystemService(Context.ActivityService) as ActivityManager;
                mLog.Debug("MyApplication", " IsBackgroundRestricted=" + am.IsBackgroundRestricted);
                if (am.IsBackgroundRestricted)
                    bIgnore = false;
            }
            // When the app is background-restricted, init is skipped here. LibraryInit is public
            // so it can be called again later.
            if (bIgnore)
                LibraryInit();
            // Set whether or not the library was started.
            App.ProcessDigitalAttentionNextConnected = true;
        }

        /// <summary>
        /// Does nothing after the first successful call. On API 28+ it throws
        /// InvalidOperationException while the app is background-restricted, and it does so before
        /// Init, so IsLibraryInitCalled stays false and a later call can try again.
        /// </summary>
        public void LibraryInit()
        {
            mLog.Debug("MyApplication", "LibraryInit()");

            if (!IsLibraryInitCalled)
            {
                bool isIgnoringBatteryOptimizations = PowerManager.FromContext(this).IsIgnoringBatteryOptimizations(this.PackageName);
                if ((int)Build.VERSION.SdkInt >= 28)
                {
                    ActivityManager am = GetSystemService(Context.ActivityService) as ActivityManager;
                    if (am.IsBackgroundRestricted)
                        throw new InvalidOperationException("isIgnoringBatteryOptimizations == false && am.IsBackgroundRestricted");
                }

                DroidLibrary.Init(this);
                IsLibraryInitCalled = true;
            }

        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            mLog.Debug("MyApplication", "OnTerminate()");

            // Undoes the registration made in OnCreate, then removes any overlay.
            UnregisterActivityLifecycleCallbacks(this);

            StopDemoEscapeButton();
        }

        internal void ShowSNSActivity(Intent intent)
        {
            // The null checks cover the time before library init completes, while mBLEManager is
            // still null.
            if (mBLEManager != null && mBLEManager.ConnectingWatch != null)
            {
                _ = mBLEManager.ConnectingWatch.Identifier;
            }
        }

        internal void ShowSNSInterval(Intent intent)
        {
            if (mBLEManager != null && mBLEManager.ConnectingWatch != null)
            {
                _ = mBLEManager.ConnectingWatch.Identifier;
            }
        }

        /// <summary>
        /// Runs once: it unsubscribes itself first. The order matters: the BLE manager exists
        /// before its events are subscribed, and both libraries are set up before AppController is
        /// told that init is complete.
        /// </summary>
        private void OnLibraryInitCompleted(object sender, EventArgs args)
        {
            mLog.Debug("MyApplication", "OnLibraryInitCompleted()");

            DroidLibrary.OnInitCompleted -= OnLibraryInitCompleted;

            IsLibraryInitialized = true;

            mBLEManager = new AndroidBLEManager();

            // Only the watch interface observer is supplied; every other observer is null.
            // MelbeVan and Fish receive the same "virtual_watch_identifier" string.
            MelbeVan.Instance.SetupLibrary(mExtMDWatchIFObserver,
                                          null,   // EXTMelbeVanWatchConnectionObserver
                                          null,   // EXTMelbeVanUpdateWatchStatusObserver
                                          null,   // EXTMelbeVanProfileSettingObserver
                                          null,   // EXTMelbeVanUnitSettingObserver
                                          null,   // EXTMelbeVanClearLocationPointObserver
                                          null,   // EXTMelbeVanLocationIndicatorGuideObserver
                                          "virtual_watch_identifier");
            PT_EXTRA_Lib.Fish.Fish.Instance.LibraryInitialize(null,   // EXTFishTideObserver
                                                                null,   // EXTFishTideAppDateObserver
                                                                null,   // EXTFishWatchStatusObserver
                                                                null,   // EXTFishMemoObserver
                                                                "virtual_watch_identifier"
                                                                );

            AndroidCityData cityData = new AndroidCityData();
            mUTCCity = cityData.GetCity(UTC_CITY_NO);

            mBLEManager.OnConnectionWaited += OnConnectionWaited;
            mBLEManager.OnMissionStampUpdated += OnMissionStampUpdated;
            mBLEManager.OnConnectionStateUpdated += OnConnectionStateUpdated;
            mBLEManager.OnBLEManagerStateUpdated += OnBLEManagerStateUpdated;

            // The receptor is created and added only if the manager does not already hold one
            // under this name. A null result is only logged.
            if (mBLEManager.FindExternalObject(EXTMudMasterWatchIFReceptorObjectName) == null)
            {
                object mudMaster = MelbeVan.Instance.InitService(null);
                if (mudMaster != null)
                {
                    mBLEManager.AddExternalObject(EXTMudMasterWatchIFReceptorObjectName, (Java.Lang.Object)mudMaster);
                    // This handler removes itself when the manager disposes of external objects.
                    mBLEManager.OnExternalObjectDisposing += MBLEManager_OnExternalObjectDisposing;
                }
                else
                {
                    Log.Warn(Tag, "EXTMudMasterWatchIFReceptor is null");
                }
            }

            AppController.Instance.OnLibraryInitCompleted();

            // Runs after AppController has been told that init is complete.
            AppSettings.Instance.SetOnce();

            mLocationManager = LocationManager.Instance;
        }

        /// <summary>
        /// The compiler removes calls to this method unless __SEND_EXCEPTION_TO_GA__ is defined;
        /// the same applies to its unregister partner.
        /// </summary>
        [Conditional("__SEND_EXCEPTION_TO_GA__")]
        private void RegisterUnhandledExceptionEventHandler()
        {
            AppDomain.CurrentDomain.UnhandledException += HandleExceptions;
        }

        [Conditional("__SEND_EXCEPTION_TO_GA__")]
        private void UnregisterUnhandledExceptionEventHandler()
        {
            AppDomain.CurrentDomain.UnhandledException -= HandleExceptions;
        }

        private static void HandleExceptions(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exception = e.ExceptionObject as Exception;
            // Sends the exception type name as the action and, as the label, the message and stack
            // trace joined by "|ST: ", with value 0.
            Analytics.Instance.SendEventTracker("Exception", exception.GetType().Name, exception.Message + "|ST: " + exception.StackTrace, 0);

            Log.Debug("MyApplication", $"HandleExceptions() Name={exception.GetType().Name}");
        }

        /// <summary>
        /// Only the two demo-escape commands do anything; every other command and the args object
        /// are ignored, and the result is always 0.
        /// </summary>
        int INativeAppInterface.HandleCommand(NativeAppCommand cmd, object args)
        {
            switch (cmd)
            {
                case NativeAppCommand.StartDemoEscapeButton:
                    StartDemoEscapeButton();
                    break;
                case NativeAppCommand.StopDemoEscapeButton:
                    StopDemoEscapeButton();
                    break;
                default:
                    break;
            }
            return 0;
        }

        private void StartDemoEscapeButton()
        {
            // The flag must be set before Resume, which checks it. If the view is already
            // attached, nothing new is added.
            IsDemoEscapeButtonActive = true;
            ResumeDemoEscapeButton();
        }

        private void StopDemoEscapeButton()
        {
            // Once the flag is cleared, later activity resumes no longer bring the overlay back.
            PauseDemoEscapeButton();
            IsDemoEscapeButtonActive = false;
        }

        /// <summary>
        /// Builds and attaches the overlay only when it has been requested and is not attached
        /// already; lifecycle callbacks call this on every return to the foreground.
        /// </summary>
        private void ResumeDemoEscapeButton()
        {
            if (IsDemoEscapeButtonActive && mDemoEscapeButton == null)
            {
                var theme = App.Model.AppTheme();
                Xamarin.Forms.Color bgColor = theme.GetBackgroundColor(AppTheme.COLOR_UNSET_BUTTON);
                Xamarin.Forms.Color textColor = theme.GetTextColor(AppTheme.COLOR_UNSET_BUTTON);

                var manager = this.GetSystemService(WindowService).JavaCast<IWindowManager>();
                var round = 2;

                // GradientDrawable reads eight radii as x/y pairs for top-left, top-right,
                // bottom-right and bottom-left. Here 2,2 / 0,0 / 0,0 / 2,2 rounds only the two
                // left corners by 2 px, which suits a tab fixed to the right edge.
                float[] outerR = new float[] { round, round, 0, 0, 0, 0, round, round };

                var bgShape = new GradientDrawable();
                bgShape.SetCornerRadii(outerR);
                bgShape.SetStroke(0, Android.Graphics.Color.White);
                bgShape.SetColor(bgColor.ToAndroid());

                var image = new ImageView(ApplicationContext);
                image.SetImageResource(Resource.Drawable.EscapeMark);
                var label = new TextView(ApplicationContext);
                label.ContentDescription = "ATLabel_Unset";
                label.SetTextColor(textColor.ToAndroid());
                label.SetTextSize(ComplexUnitType.Dip, 10);
                label.Gravity = GravityFlags.CenterVertical;
                label.Text = AppResources.unset;
                int marginImageRightPixel = ViewUtils.DpToPixels(5);
                int marginLabelLrPixel = ViewUtils.DpToPixels(10);
                int heightPixel = ViewUtils.DpToPixels(25);
                // The vertical offset equals the status bar height plus the navigation bar height
                // plus 5, all converted from dp to pixels.
                int offsetYPixel = ViewUtils.DpToPixels((int)(DordarioViewConstants.STATUS_BAR_HEIGHT + DordarioViewConstants.NAVIGATION_BAR_HEIGHT + 5));
                mDemoEscapeButton = new LinearLayout(ApplicationContext);
                mDemoEscapeButton.ContentDescription = "ATButton_Unset";
                mDemoEscapeButton.Orientation = Android.Widget.Orientation.Horizontal;
                mDemoEscapeButton.SetBackground(bgShape);
                mDemoEscapeButton.Click += MDemoEscapeButton_Click;

                var imageLayout = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                imageLayout.LeftMargin = marginLabelLrPixel;
                imageLayout.RightMargin = marginImageRightPixel;
                imageLayout.Gravity = GravityFlags.CenterVertical;
                mDemoEscapeButton.AddView(image, imageLayout);
                var textLayout = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                textLayout.RightMargin = marginLabelLrPixel;
                textLayout.Gravity = GravityFlags.CenterVertical;
                mDemoEscapeButton.AddView(label, textLayout);

                // The arguments are width, height, x and y offsets, window type, flags and format.
                // Before Android O the Phone type is used, and from O onward ApplicationOverlay.
                // NotFocusable keeps key focus away from the overlay, and NotTouchModal lets
                // touches outside it reach the windows behind.
                var param = new WindowManagerLayoutParams(ViewGroup.LayoutParams.WrapContent,
                                                          heightPixel,
                                                          0,
                                                          offsetYPixel,
#pragma warning disable CS0618 // type または member が旧型式です
                                                          Build.VERSION.SdkInt < BuildVersionCodes.O ? WindowManagerTypes.Phone : WindowManagerTypes.ApplicationOverlay,
#pragma warning restore CS0618 // type または member が旧型式です
                                                          WindowManagerFlags.NotFocusable | WindowManagerFlags.NotTouchModal,
                                                          Format.Transparent);
                // With Right|Top gravity, x = 0 and y = offsetYPixel are measured from the
                // top-right corner, so the tab sits at the right edge just below that offset.
                param.Gravity = GravityFlags.Right | GravityFlags.Top;
                manager.AddView(mDemoEscapeButton, param);
            }
        }


        private void MDemoEscapeButton_Click(object sender, EventArgs e)
        {
            // Does nothing when no one is subscribed, for example after MainActivity has been
            // destroyed.
            if (AppEventHandler != null)
            {
                AppEventHandler(NativeAppEvent.DemoEscapeButtonClick, null);
            }
        }

        /// <summary>
        /// Detaches the overlay and clears the field so ResumeDemoEscapeButton can build a new one;
        /// it does nothing when no overlay is attached.
        /// </summary>
        private void PauseDemoEscapeButton()
        {
            if (mDemoEscapeButton != null)
            {
                var manager = this.GetSystemService(WindowService).JavaCast<IWindowManager>();
                manager.RemoveView(mDemoEscapeButton);
                mDemoEscapeButton = null;
            }
        }

        /// <summary>
        /// Measures at a pixel size of aFontSize × density, then divides by density and rounds up
        /// to dp. Example: density 2 and size 10 give 20 px; a measured 41 px gives 20.5, which
        /// becomes 21.
        /// </summary>
        private int TextWidth(string aText, int aFontSize)
        {

            double result = -1;
            using (Typeface typeface = Typeface.SansSerif)
            {
                using (var textPaint = new Paint())
                {
                    string tormeasure = aText;
                    double scale = Android.App.Application.Context.Resources.DisplayMetrics.Density;

                    textPaint.SetTypeface(typeface);
                    textPaint.TextSize = (float)(aFontSize * scale);
                    result = textPaint.MeasureText(tormeasure);
                    result = result / scale;
                }
            }
            return (int)Math.Ceiling(result);
        }

        /// <summary>
        /// These counters are static, shared by all activities and never reset, so only their
        /// difference matters.
        /// </summary>
        private static int mResumed = 0;
        private static int mPaused = 0;
        /// <summary>
        /// Keyed by activity class name, so it holds at most one activity per class; if a second
        /// instance of a class is created, the first one is kept.
        /// </summary>
        private static Dictionary<string, Activity> mFlightLogActivities = new Dictionary<string, Activity>();

        // for FlightLogPage

        public static bool HasExtraPageActivities
        {
            get
            {
                return mFlightLogActivities.Count > 0;
            }
        }

        /// <summary>
        /// Finishes each tracked activity that is not already finishing or destroyed. The entries
        /// stay in the map until OnActivityDestroyed removes them.
        /// </summary>
        public static void CloseExtraPageActivity()
        {
            foreach (KeyValuePair<string, Activity> pair in mFlightLogActivities)
            {
                Activity activity = pair.Value;
                if (activity.IsFinishing == false && activity.IsDestroyed == false)
                {
                    activity.Finish();
                }
            }
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            mLog.Debug("MyApplication", $"OnActivityCreated() activity={activity.ComponentName.ClassName}, savedInstanceState={savedInstanceState}");

            // Every activity except ObbDownloadActivity and MainActivity counts here.
            if (IsFlightLogActivity(activity))
            {
                if (!mFlightLogActivities.ContainsKey(activity.ComponentName.ClassName))
                {
                    mFlightLogActivities.Add(activity.ComponentName.ClassName, activity);
                }
            }
        }

        public void OnActivityDestroyed(Activity activity)
        {
            mLog.Debug("MyApplication", $"OnActivityDestroyed() activity={activity.ComponentName.ClassName}");

            // When MainActivity goes away, Forms is started again, demo mode is left, event
            // subscribers are dropped and every extra page is closed.
            if (activity is MainActivity)
            {
                Xamarin.Forms.Forms.Init(this, null);
                App.Model.EscapeDemoMode(false);

                AppEventHandler = null;

                CloseExtraPageActivity();
            }

            // Removes the entry for every destroyed activity; a class name that was never tracked
            // is ignored.
            mFlightLogActivities.Remove(activity.ComponentName.ClassName);
        }

        public void OnActivityPaused(Activity activity)
        {
            mLog.Debug("MyApplication", $"OnActivityPaused() activity={activity.ComponentName.ClassName}");
            // The pause is counted at once, but the foreground check waits one second so that,
            // when moving between activities, the next resume is counted first and the overlay is
            // not removed. Returning false makes the timer fire only once.
            mPaused++;
            if (!(activity is ObbDownloadActivity))
            {
                Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    if (!IsApplicationInForeground())
                    {
                        PauseDemoEscapeButton();
                    }
                    return false;
                });

            }
            SetEnabledWaitForConnection(activity);
        }

        public void OnActivityResumed(Activity activity)
        {
            mLog.Debug("MyApplication", $"OnActivityResumed() activity={activity.ComponentName.ClassName}");

            CountVisibleActivities++;

            // Example: on the first activity resume, mResumed becomes 1 while mPaused is 0, so the
            // app is in the foreground and the overlay is shown if it has been requested.
            mResumed++;
            if (IsApplicationInForeground())
            {
                ResumeDemoEscapeButton();
            }
            SetEnabledWaitForConnection(activity);
        }

        private void SetEnabledWaitForConnection(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
            mLog.Debug("MyApplication", $"OnActivitySaveInstanceState() activity={activity.ComponentName.ClassName}, outState={outState}");
        }

        public void OnActivityStarted(Activity activity)
        {
            mLog.Debug("MyApplication", $"OnActivityStarted() activity={activity.ComponentName.ClassName}");
        }

        public void OnActivityStopped(Activity activity)
        {
            mLog.Debug("MyApplication", $"OnActivityStopped() activity={activity.ComponentName.ClassName}");

            // The floor at zero stops a stop without a matching resume from making the count
            // negative.
            if (CountVisibleActivities > 0)
            {
                CountVisibleActivities--;
            }

            // Removes the overlay right away once resumes no longer outnumber pauses.
            if (!IsApplicationInForeground())
            {
                PauseDemoEscapeButton();
            }
        }


        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        private bool IsFlightLogActivity(Activity activity)
        {
            return !(activity is ObbDownloadActivity) && !(activity is MainActivity);
        }

        /// <summary>
        /// The compiler removes calls to this method outside DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void LogActivityLifecycle()
        {
            mLog.Debug("MyApplication", $"IsApplicationInForeground()={IsApplicationInForeground()}");
        }


        #region ConnectionWaitedEventHandler の実装

        // BLE 接続時の接続有無を選択するダイアログがOKで選択されたときに呼ばれる処理（自動接続中は呼ばれない）
        public void OnWatchConnection(bool connect)
        {
            // Passes the user's answer to BLEManager for the watch recorded in OnConnectionWaited,
            // then clears it so the identifier is not reused.
            BLEManager.Instance.SetWaitForConnectionResult(mConnectionWaitedWatchIdentifier, connect);
            mConnectionWaitedWatchIdentifier = null;
        }

        // BLE 接続時に接続有無を選択するダイアログを表示したいときにBLEManager から呼ばれる処理
        private void OnConnectionWaited(object sender, ConnectionWaitedEventArgs e)
        {
            // Only records the watch; the dialog is shown by the page, as the note below says.
            mConnectionWaitedWatchIdentifier = e.Watch.Identifier;

            // ConnectionWaitedイベントによる
            // ダイアログ表示は、PostLoginPage.OnAppearing で BLEManager.LibraryInitialize後コールされるOnConnectWaited
            // にて、表示する。
            // OnAppearing() にてダイアログ表示完了しているので、ダイアログ表示要求を発行しない。
        }

        #endregion

        #region OnMissionStampUpdated() の実装

        //UTC vs local time on watch.
        private void OnMissionStampUpdated(object sender, OnMissionStampUpdatedEventArgs e)
        {
            // Reacts only to automatic time connections that changed at least one stamp, and only
            // when the GPS or network location provider is enabled.
            if (e.KindOfConnection == KindOfConnection.AutoTimeConnect
                && e.StampList.Count != 0)
            {
                var locationManager = (Android.Locations.LocationManager)ApplicationContext.GetSystemService(Context.LocationService);
                var hasGps = locationManager.IsProviderEnabled(Android.Locations.LocationManager.GpsProvider);
                var hasNetwork = locationManager.IsProviderEnabled(Android.Locations.LocationManager.NetworkProvider);
                if (hasGps || hasNetwork)
                {
                    ShowMissionStampUpdatedMessage();
                }
            }
        }

        private void ShowMissionStampUpdatedMessage()
        {
            Log.Debug("", "MyApplication.ShowMissionStampUpdatedMessage");

            var countryCode = mLocationManager.GetCountryCode();
            // The message is the resource text followed by a line break.
            var message = new StringBuilder(AppResources.the_watch_time_has_been_adjusted);
            message.AppendLine();

            NotificationsManager.NotifyMessage(message.ToString(), NotificationsManager.NotifyType.MissionStump);
        }

        #endregion

        #region OnConnectionStateUpdated() の実装

        private void OnConnectionStateUpdated(object sender, ConnectionStateUpdateEventArgs e)
        {
        }

        #endregion

        #region OnBLEManagerStateUpdated() の実装

        private void OnBLEManagerStateUpdated(object sender, BLEManagerStateUpdateEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Analytics.Instance.SendScreenTracker に置き換わったことで、
        /// 本ルーチンはコールされないがiOSのソースに合わせて残しておく
        /// </summary>
        public void SendGoogleAnalyticsScreenName(string screenName)
        {
            Analytics.Instance.SendScreenTracker(screenName);
        }

        /// <summary>
        /// Unsubscribes itself from the sending manager so it runs at most once per registration;
        /// the local variable hides the field of the same name.
        /// </summary>
        private void MBLEManager_OnExternalObjectDisposing(object sender, OnExternalObjectDisposingEventArgs e)
        {
            var mBLEManager = sender as AndroidBLEManager;
            if (mBLEManager != null)
                mBLEManager.OnExternalObjectDisposing -= MBLEManager_OnExternalObjectDisposing;
        }
    }

    /// <summary>
    /// The assembly-level Dependency attribute registers this class, so Xamarin.Forms
    /// DependencyService can return it for INotificationsManager.
    /// </summary>
    internal class NotificationsManagerImpl : INotificationsManager
    {
        public void Notify(int id, string text, bool isBigText, bool isPlaySound)
        {
            // Sound on maps to the app notification with ringtone; sound off to the plain one. The id and isBigText
            // arguments are not used.
            var notifyMode = isPlaySound ? SyraZo.Native.NotifyMessageType.ApplicationWithRingtone : SyraZo.Native.NotifyMessageType.Application;
            LibraryUtils.Instance.NotifyMessage(text, notifyMode);
        }

        /// <summary>
        /// Android専用 SendFishMemoNotification()
        /// </summary>
        public void SendFishMemoNotification(string title, string content)
        {
            // Tapping the notification sends a broadcast to FishMemoNotificationBroadcastReceiver.
            // With request code 0 and UpdateCurrent, later calls reuse the same PendingIntent and
            // replace its contents.
            Intent intent = new Intent(Forms.Context, typeof(FishMemoNotificationBroadcastReceiver));
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Forms.Context, 0, intent, Android.App.PendingIntentFlags.UpdateCurrent);

            // The Properties object is new and empty, so GetProperty returns the default
            // "launchericon", which is then looked up as a drawable resource in the app's package.
            var properties = new Java.Util.Properties();
            var smallIconTag = Forms.Context.Resources.GetIdentifier(properties.GetProperty("notification_small_icon_res", "launchericon"), "drawable", Forms.Context.PackageName);
            // Below API 26 the framework builder is used with the default sound; from API 26
            // onward the compat builder is used on the "message" channel.
            if ((int)Build.VERSION.SdkInt < 26)
            {
                Notification.Builder builder = new Notification.Builder(Forms.Context);
                builder.SetSmallIcon(smallIconTag)
                    .SetContentTitle(title)
                    .SetContentText(content)
                    .SetTicker(content)
                    .SetContentIntent(pendingIntent)
                    .SetAutoCancel(true)
                    .SetDefaults(NotificationDefaults.Sound);

                Notification notification = new Notification.BigTextStyle(builder).Build();

                NotificationManager notificationManager = Forms.Context.GetSystemService(Context.NotificationService) as NotificationManager;
                // The fixed id 5, used in both branches, makes each new memo notification replace
                // the previous one.
                notificationManager.Notify(5, notification);
            }
            else
            {
                var channelId = "message";
                var notificationBuilder = new NotificationCompat.Builder(Forms.Context, channelId)
                    .SetSmallIcon(smallIconTag)
                    .SetContentTitle(title)
                    .SetContentText(content)
                    .SetTicker(content)
                    .SetStyle(new NotificationCompat.BigTextStyle().SetBigContentTitle(title).BigText(content))
                    .SetContentIntent(pendingIntent)
                    .SetOngoing(false)
                    .SetAutoCancel(true);

                var notificationManager = NotificationManagerCompat.From(Forms.Context);
                notificationManager.Notify(5, notificationBuilder.Build());
            }
        }
    }
}
