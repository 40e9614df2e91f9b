/*
 * Hosts the Xamarin.Forms App in a single-task, portrait Android activity and bridges it to
 * Android services. OnCreate measures the screen in density-independent units and stops early when
 * the application library is not initialized. Otherwise it loads App, wires the status bar event,
 * creates the DordarioApplicationActivity helper, mounts expansion files and schedules a daily
 * alarm, and OnDestroy tears these down again. OnStart and OnResume check demo mode, the animation
 * scale and background restrictions, and may block with a dialog that finishes the activity.
 * Permission requests and activity results each go through one stored callback, and the Export
 * methods expose AutoTestUtils calls to Java by name.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Graphics;
using Android.Views;

using AndroidX.AppCompat.App;
using AndroidX.Core.App;
using AndroidX.Core.Content;

using SyraZo;
using BraroVex;
using BraroVex.Droid;

using Google.Android.Vending.Expansion.Downloader;

using MELBEVAN.Resx;

using Xamarin.Forms.Platform.Android;

using Java.Interop;
using System.Globalization;

namespace MELBEVAN.Droid
{
    /// <summary>
    /// SingleTask makes a relaunch reuse this instance and deliver the intent to OnNewIntent.
    /// Listing ScreenSize and Orientation in ConfigurationChanges keeps the activity from being
    /// recreated on those changes.
    /// </summary>
    [Activity(Label = "MELBEVAN", Icon = "@mipmap/icon", Theme = "@style/MainTheme", MainLauncher = false, LaunchMode = LaunchMode.SingleTask, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
            ScreenOrientation = ScreenOrientation.Portrait, Name = "com.dordario.melbevanconnected.MainActivity")]
    public class MainActivity : FormsAppCompatActivity, DordarioApplicationActivity.IBundleHolder
    {
        /// <summary>
        /// Created in OnCreate after App is loaded and destroyed in OnDestroy; it stays null if
        /// OnCreate stopped early.
        /// </summary>
        DordarioApplicationActivity mDordarioApplication;
        App mApp;
        /// <summary>
        /// Single pending callback for RequestPermissions; a newer request overwrites an older one
        /// before it runs.
        /// </summary>
        System.Action mRequestPermissionsResultCallback;
        /// <summary>
        /// Single pending callback for StartActivityForResult, cleared once OnActivityResult has
        /// run it.
        /// </summary>
        System.Action<Result, Intent> mResultCallback;

        /// <summary>
        /// Exposed through the Bundle property to satisfy IBundleHolder.
        /// </summary>
        Bundle mLastBundle;
        public Bundle Bundle { get { return mLastBundle; } }

        /// <summary>
        /// Mounts expansion files and raises mount changes; it is unsubscribed and disposed in
        /// OnDestroy.
        /// </summary>
        ResourceUtils mApkExpansionFileUtil;

        private void InitThaiCalendarCrashFix()
        {
            // Only a Thai default language constructs ThaiBuddhistCalendar. The instance is
            // discarded, so the constructor call itself is the whole effect.
            bool collationCheck = (Java.Util.Locale.Default.Language == "th");

            if (collationCheck)
            {
                new System.Globalization.ThaiBuddhistCalendar();
            }


            if (System.Environment.CurrentDirectory == "_never_POSSIBLE_")
            {
                new System.Globalization.PersianCalendar();  // Most Persian locales need this one.
                new System.Globalization.UmAlQuraCalendar(); // Middle East locales.
            }

        }



        /// <summary>
        /// Order matters here: the tab and toolbar layouts are set before base.OnCreate, and
        /// Forms.Init runs before any other Forms call or LoadApplication.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(bundle);

            Xamarin.Forms.Forms.Init(this, bundle);
            InitThaiCalendarCrashFix();

            // The screen height excludes the status bar, whose height comes from
            // GetStatusBarHeight and is 0 when the system resource is missing.
            var statusBarHeight = GetStatusBarHeight();
            var screenWidth = Resources.DisplayMetrics.WidthPixels;
            var screenHeight = Resources.DisplayMetrics.HeightPixels - statusBarHeight;
            var displayDensity = Resources.DisplayMetrics.Density;

            var display = WindowManager.DefaultDisplay;
            var realSize = new Point();
            var displaySize = new Point();
            display.GetRealSize(realSize);
            display.GetSize(displaySize);

            // Pixels become density-independent units after subtracting half a pixel. For example,
            // 1080 px wide at density 3.0 gives (1080 - 0.5) / 3 = 359.83, and 2220 px high with a
            // 72 px status bar gives (2148 - 0.5) / 3 = 715.83. UpdateScreenType is called only
            // after both values are set.
            App.__ScreenWidth = (screenWidth - 0.5f) / displayDensity;
            App.__ScreenHeight = (screenHeight - 0.5f) / displayDensity;
            App.UpdateScreenType();

            var androidApp = Application as MyApplication;
            // When the library is not initialized, the activity finishes before App exists, which
            // leaves mApp and the later fields null; the null checks in OnDestroy cover that case.
            if (!androidApp.IsLibraryInitialized)
            {
                Finish();
                return;
            }

            mApp = new App();
            LoadApplication(mApp);

            // The cast yields null if the Application does not implement INativeAppInterface.
            App.Model.NativeAppInterface = Application as INativeAppInterface;

            // Subscribed once per OnCreate and removed in OnDestroy, so the model stops calling
            // into a destroyed activity.
            App.Model.Navigation.OnStatusBarBackgroundChanged += Navigation_OnStatusBarBackgroundChanged;

            // Stored before DordarioApplicationActivity is created, so it can read the bundle
            // through BundleHolder. The bundle is null on a fresh launch.
            mLastBundle = bundle;

            mDordarioApplication = new DordarioApplicationActivity(this);

            mDordarioApplication.BundleHolder = this;
            ParseUrlActivationRequest(Intent);

            // Subscribed before PrepareApkExpansionFile runs, so any mount event raised during
            // that call reaches the handler.
            mApkExpansionFileUtil = new ResourceUtils(this);
            mApkExpansionFileUtil.OnMountStateChanged += MApkExpansionFileUtil_OnMountStateChanged;
            PrepareApkExpansionFile();

            // Outside demo mode, this schedules TimeAdjustmentPushService to run roughly once a
            // day. The calendar keeps today's date and the current milliseconds but is set to
            // 13:00:00 in the device's default time zone; if that moment has passed, the first
            // trigger time lies in the past. The interval is 1000 * 60 * 60 * 24 = 86,400,000 ms,
            // the inexact alarm lets the system shift delivery, and RtcWakeup wakes the device for
            // it.
            if (!App.Model.IsDemoMode)
            {
                var timeAdjustmentPushServiceIntent = new Intent();
                timeAdjustmentPushServiceIntent.SetClass(this, typeof(TimeAdjustmentPushService));
                // Request code 0 and flags 0 identify the PendingIntent. An equal intent from a
                // later OnCreate matches it, so the alarm is replaced rather than added.
                var timeAdjustmentPushServicePendingIntent = PendingIntent.GetService(this, 0, timeAdjustmentPushServiceIntent, 0);

                var calendar = Java.Util.Calendar.GetInstance(Java.Util.Locale.Us);
                calendar.Set(Java.Util.CalendarField.HourOfDay, 13);
                calendar.Set(Java.Util.CalendarField.Minute, 0);
                calendar.Set(Java.Util.CalendarField.Second, 0);
                var interval = 1000 * 60 * 60 * 24;
                var alarmManager = (AlarmManager)GetSystemService(Context.AlarmService);
                alarmManager.SetInexactRepeating(AlarmType.RtcWakeup, calendar.TimeInMillis, interval, timeAdjustmentPushServicePendingIntent);
            }

            // Written only while the stored value is empty, so the first launch's time is kept.
            // Formatting with en-US uses the Gregorian calendar, so a Thai current culture does
            // not write a Buddhist-era year.
            if (AppSettings.Instance.FirstInstallTimeForThai == "")
            {
                string firstInstallTimeForThai = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", new System.Globalization.CultureInfo("en-US"));
                AppSettings.Instance.FirstInstallTimeForThai = firstInstallTimeForThai;
            }

        }


        /// <summary>
        /// Passes each new intent to ParseUrlActivationRequest, as OnCreate does with the first
        /// one.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            ParseUrlActivationRequest(intent);
        }

        void ParseUrlActivationRequest(Intent intent)
        {
        }

        protected override void OnDestroy()
        {
            // Unsubscribes first, so no status bar change reaches a destroyed window.
            // base.OnDestroy runs last. Without App (OnCreate returned early) there is no model.
            if (mApp != null)
            {
                App.Model.Navigation.OnStatusBarBackgroundChanged -= Navigation_OnStatusBarBackgroundChanged;
                App.Model.EscapeDemoMode();
            }

            // Destroyed before App.Model is disposed below, and the field is nulled so a repeated
            // teardown skips it.
            if (mDordarioApplication != null)
            {
                mDordarioApplication.Destroy();
                mDordarioApplication = null;
            }

            if (mApp != null)
            {
                // Dispose runs after EscapeDemoMode above, which still uses the model.
                App.Model.Dispose();
                mApp = null;
            }

            if (mApkExpansionFileUtil != null)
            {
                // Unsubscribes before Dispose so no mount event is handled during teardown.
                mApkExpansionFileUtil.OnMountStateChanged -= MApkExpansionFileUtil_OnMountStateChanged;
                mApkExpansionFileUtil.Dispose();
                mApkExpansionFileUtil = null;
            }

            base.OnDestroy();
        }

        /// <summary>
        /// Runs on every start, including returns from the background, so demo mode is left each
        /// time the check reports false. EscapeDemoMode gets true here but no argument in
        /// OnDestroy.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            var dependencyUtils = new DependencyUtilsImpl();
            if (!dependencyUtils.IsEnableLunchDemoModePage())
            {
                App.Model.EscapeDemoMode(true);
            }

            
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Sets ContentDescription on the first child of the content view and on up to two of
            // its children, which makes them identifiable by accessibility services; any missing
            // level is skipped.
            var view = this.FindViewById(Android.Resource.Id.Content) as ViewGroup;
            var baseView = (view.ChildCount > 0) ? view.GetChildAt(0) as ViewGroup : null;
            if (baseView != null)
            {
                baseView.ContentDescription = "Child of ContentView";
                var gradson0 = (baseView.ChildCount > 0) ? baseView.GetChildAt(0) : null;
                if (gradson0 != null)
                {
                    gradson0.ContentDescription = "Grandson0 of ContentView";
                }
                var gradson1 = (baseView.ChildCount > 1) ? baseView.GetChildAt(1) : null;
                if (gradson1 != null)
                {
                    gradson1.ContentDescription = "Grandson1 of ContentView";
                }
            }


            // Reads the global animator duration scale, defaulting to 1.0 when it is unset. A
            // scale below 0.1, including 0 when animations are off, shows a dialog that can only
            // be closed with OK, and OK finishes the activity; the background check is skipped in
            // that case.
            var animationDurationScale = Android.Provider.Settings.Global.GetFloat(ContentResolver, Android.Provider.Settings.Global.AnimatorDurationScale, 1.0f);
            if (animationDurationScale < 0.1f)
            {
                var dialog = new AndroidX.AppCompat.App.AlertDialog.Builder(this).
                    SetCancelable(false).
                    SetMessage(AppResources.the_app_cannot_be_launched_because_the_animation_is_turned_off).
                    SetIcon(Android.Resource.Drawable.IcDialogAlert).
                    SetPositiveButton(Android.Resource.String.Ok, (obj, args) => 
                    {
                        this.Finish();
                    }).
                    Show();
            }
            else if((int)Build.VERSION.SdkInt >= 28)
            {
                var activityManager = (Android.App.ActivityManager) GetSystemService(Android.Content.Context.ActivityService);

                if (activityManager.IsBackgroundRestricted)
                {
                    var dialog = new AndroidX.AppCompat.App.AlertDialog.Builder(this).
                        SetCancelable(false).
                        SetTitle(AppResources.background_processing_is_not_available).
                        SetMessage(AppResources.cancel_the_background_usage_restrictionset_the_battery_optimization_to_nonoptimal).
                        SetIcon(Android.Resource.Drawable.IcDialogAlert).
                        SetPositiveButton(AppResources.see_detailed_explanation_go_to_faq_site, (obj, args) =>
                        {

                            string qaseURL = "https://support.example/en/support/answer.php?cid=009001019001&qid=97459"; //global
                            // Matches CultureInfo.CurrentUICulture.Name exactly: "ja-JP" and
                            // "pt-BR" have cases, but a name like "fr-FR" or "en-US" matches none
                            // and keeps the global address set above. The "en" case assigns the
                            // same address as the default.
                            switch (CultureInfo.CurrentUICulture.Name)
                            {
                                case "ja":
                                case "ja-JP":
                                    qaseURL = "https://support-jp.example/answer.php?cid=002001019001&qid=127021"; // 日本語
                                    break;
                                case "en":
                                    qaseURL = "https://support.example/en/support/answer.php?cid=009001019001&qid=97459"; // 英語
                                    break;
                                case "zh-Hans":
                                    qaseURL = "https://support.example/cn/support/answer.php?cid=009001019001&qid=97459"; // 中国
                                    break;
                                case "zh-Hant":
                                    qaseURL = "https://support.example/tw/support/answer.php?cid=009001019001&qid=97459"; // 台湾
                                    break;
                                case "fr":
                                    qaseURL = "https://support.example/fr/support/answer.php?cid=009001019001&qid=97459"; // フランス
                                    break;
                                case "de":
                                    qaseURL = "https://support.example/de/support/answer.php?cid=009001019001&qid=97459"; // ドイツ
                                    break;
                                case "it":
                                    qaseURL = "https://support.example/it/support/answer.php?cid=009001019001&qid=97459"; // イタリア
                                    break;
                                case "es":
                                    qaseURL = "https://support.example/es/support/answer.php?cid=009001019001&qid=97459"; // スペイン
                                    break;
                                case "pt":
                                case "pt-BR":
                                    qaseURL = "https://support.example/pt/support/answer.php?cid=009001019001&qid=97459"; // ポルトガル
                                    break;
                                case "ko":
                                    qaseURL = "https://support.example/ko/support/answer.php?cid=009001019001&qid=97459"; // 韓国
                                    break;
                                case "ru":
                                    qaseURL = "https://support.example/ru/support/answer.php?cid=009001019001&qid=97459"; // ロシア
                                    break;
                                case "ar":
                                    qaseURL = "https://support.example/ar/support/answer.php?cid=009001019001&qid=97459"; // アラビア語
                                    break;
                            }
                            // Opens the page in whatever app handles ACTION_VIEW, then finishes
                            // this activity.
                            Intent i = new Intent("android.intent.action.VIEW", Android.Net.Uri.Parse(qaseURL));
                            StartActivity(i);
                            Finish();
                        }).
                        SetNeutralButton(AppResources.to_smartphone_settings, (obj, args) =>
                        {
                            // A package: URI points the application details settings screen at
                            // this app.
                            var rCaseURL = Android.Net.Uri.Parse("package:" + PackageName);

                            var i = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, rCaseURL);
                            StartActivity(i);
                            Finish();
                        }).
                        Show();
                }
            }
        }

        /// <summary>
        /// Handler for the navigation model's event: true gives the status bar the model's
        /// background color, and false makes it transparent.
        /// </summary>
        void Navigation_OnStatusBarBackgroundChanged(bool statusBarBgVisible)
        {
            if (statusBarBgVisible)
            {
                ShowStatusBarBackground();
            }
            else
            {
                HideStatusBarBackground();
            }
        }

        void ShowStatusBarBackground()
        {
            // Below API 21, both status bar methods do nothing. Clearing TranslucentStatus and
            // adding DrawsSystemBarBackgrounds is needed for SetStatusBarColor to take effect.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                var color = App.Model.Navigation.StatusBarBackgroundColor;

                // Model color channels run from 0 to 1 and are scaled to 0 to 255 with truncation,
                // so 0.5 becomes 127. The three-argument Color is fully opaque, so the model's
                // alpha is dropped.
                var androidColor = new Android.Graphics.Color((int)(color.R * 255.0), (int)(color.G * 255.0), (int)(color.B * 255.0));
                Window.SetStatusBarColor(androidColor);
            }
        }

        void HideStatusBarBackground()
        {
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Android.Graphics.Color.Transparent);
            }
        }

        /// <summary>
        /// Looks up the platform dimension by name and returns 0 when the identifier is not found.
        /// </summary>
        int GetStatusBarHeight()
        {
            var result = 0;
            var resId = Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resId > 0)
            {
                result = Resources.GetDimensionPixelSize(resId);
            }
            return result;
        }

        /// <summary>
        /// On API 23 and later, this stores the callback and asks for every listed permission at
        /// once when any of them is not yet granted. Fine location is included only while
        /// IsShowAccessFineLocationPermission is false, and the flag is set to true right after, so
        /// only the first call asks for it. When all are granted, no request is made and the stored
        /// callback stays pending until a later result. Below API 23 nothing happens, and the
        /// callback is never stored or run.
        /// </summary>
        public void RequestPermissions(System.Action resultCallback)
        {
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                mRequestPermissionsResultCallback = resultCallback;
                var permissions = AppSettings.Instance.IsShowAccessFineLocationPermission ?
                    new string[] { Android.Manifest.Permission.WriteExternalStorage } :
                    new string[] { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.AccessFineLocation };
                AppSettings.Instance.IsShowAccessFineLocationPermission = true;
                foreach (var permission in permissions)
                {
                    if (this.CheckSelfPermission(permission) != Permission.Granted)
                    {
                        // Uses request code 0; OnRequestPermissionsResult does not check the code.
                        RequestPermissions(permissions, 0);
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Runs and clears the pending callback whatever the request code and grant results are;
        /// the callback receives none of them.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            if (mRequestPermissionsResultCallback != null)
            {
                mRequestPermissionsResultCallback();
                mRequestPermissionsResultCallback = null;
            }
        }

        /// <summary>
        /// Uses request code 0 for every launch. A second call before the result arrives replaces
        /// the first callback, which then never runs.
        /// </summary>
        public void StartActivityForResult(Intent intent, System.Action<Result, Intent> resultCallback)
        {
            mResultCallback = resultCallback;
            StartActivityForResult(intent, 0);
        }

        /// <summary>
        /// Passes the result code and data to the callback regardless of requestCode, then clears
        /// it so it runs only once.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (mResultCallback != null)
            {
                mResultCallback(resultCode, data);
                mResultCallback = null;
            }
        }

        /// <summary>
        /// Polls IsReadyToShowSNSActivity every 50 ms on a pool thread. retryCount starts at 200
        /// and the loop gives up when it drops below 0, after 201 waits or about 10 seconds,
        /// logging a warning. Once the model is ready, the call to MyApplication is marshalled to
        /// the UI thread.
        /// </summary>
        void ShowSNSActivity(Intent intent)
        {
            Task.Run(async () =>
            {
                var retryCount = 200;
                while (!App.Model.IsReadyToShowSNSActivity)
                {
                    await Task.Delay(50);
                    retryCount--;
                    if (retryCount < 0)
                    {
                        Log.Warn("", "failed to call ShowSNSActivity");
                        return;
                    }
                }

                RunOnUiThread(() =>
                {
                    ((MyApplication)Application).ShowSNSActivity(intent);
                });
            });
        }

        /// <summary>
        /// Uses the same polling and 200-retry limit as ShowSNSActivity, but waits on
        /// IsReadyToShowSNSInterval.
        /// </summary>
        void ShowSNSInterval(Intent intent)
        {
            Task.Run(async () =>
            {
                var retryCount = 200;
                while (!App.Model.IsReadyToShowSNSInterval)
                {
                    await Task.Delay(50);
                    retryCount--;
                    if (retryCount < 0)
                    {
                        Log.Warn("", "failed to call ShowSNSInterval");
                        return;
                    }
                }

                RunOnUiThread(() =>
                {
                    ((MyApplication)Application).ShowSNSInterval(intent);
                });
            });
        }

        /// <summary>
        /// Mounts at once only when no download is needed; otherwise nothing is mounted here.
        /// </summary>
        void PrepareApkExpansionFile()
        {
            if (!mApkExpansionFileUtil.IsDownloadExpansionFilesNeeded)
            {
                mApkExpansionFileUtil.MountExpansionFiles();
            }
        }

        /// <summary>
        /// Only logs the change; the mount state is not stored.
        /// </summary>
        void MApkExpansionFileUtil_OnMountStateChanged(ResourceUtils util, bool isMounted)
        {
            if (isMounted)
            {
                Log.Debug("Other", "Obb file mounted");
            }
            else
            {
                Log.Debug("Other", "Obb file unmounted");
            }
        }
        /// <summary>
        /// Each Export attribute publishes its method to Java under the given name, so Java-side
        /// code can call it. Parameters named value are ignored by these wrappers.
        /// </summary>
        [Export("AutoTest_RunningMode")]
        public string AutoTest_RunningMode(string value)
        {
            return AutoTestUtils.AutoTest_RunningMode();
        }

        [Export("AutoTest_SetRunningMode")]
        public string AutoTest_SetRunningMode(string watchModel)
        {
            return AutoTestUtils.AutoTest_SetRunningMode(watchModel);
        }

        [Export("AutoTest_ResetRunningMode")]
        public string AutoTest_ResetRunningMode(string value)
        {
            return AutoTestUtils.AutoTest_ResetRunningMode();
        }

        [Export("AutoTest_RegisteredWatch")]
        public string AutoTest_RegisteredWatch(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_RegisteredWatch(watchModel, watchId);
        }

        [Export("AutoTest_OnNewWatchFound")]
        public string AutoTest_OnNewWatchFound(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_OnNewWatchFound(watchModel, watchId);
        }

        [Export("AutoTest_OnNewWatchNotFound")]
        public string AutoTest_OnNewWatchNotFound(string value)
        {
            return AutoTestUtils.AutoTest_OnNewWatchNotFound();
        }

        [Export("AutoTest_ConnectNewWatch")]
        public string AutoTest_ConnectNewWatch(string watchModel, string watchId)
        {
            // The three connect-new-watch wrappers differ only in their two flags: true/false
            // here, false/false for ConnectNewWatchFailed and false/true for
            // ConnectNewWatchFailedButRegistered.
            return AutoTestUtils.AutoTest_ConnectNewWatch(watchModel, watchId, true, false);
        }

        [Export("AutoTest_ConnectNewWatchFailed")]
        public string AutoTest_ConnectNewWatchFailed(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_ConnectNewWatch(watchModel, watchId, false, false);
        }

        [Export("AutoTest_ConnectNewWatchFailedButRegistered")]
        public string AutoTest_ConnectNewWatchFailedButRegistered(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_ConnectNewWatch(watchModel, watchId, false, true);
        }

        [Export("AutoTest_ConnectingWatch")]
        public string AutoTest_ConnectingWatch(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_ConnectingWatch(watchModel, watchId, false);
        }

        [Export("AutoTest_ConnectedWatch")]
        public string AutoTest_ConnectedWatch(string watchModel, string watchId)
        {
            // The connected-watch wrappers all pass the same trailing 3 and differ only in their
            // flags: true/false, false/false and false/true, in that order.
            return AutoTestUtils.AutoTest_ConnectedWatch(watchModel, watchId, true, false, 3);
        }

        [Export("AutoTest_ConnectedWatchFailed")]
        public string AutoTest_ConnectedWatchFailed(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_ConnectedWatch(watchModel, watchId, false, false, 3);
        }

        [Export("AutoTest_ConnectedWatchFailedAndUnregistered")]
        public string AutoTest_ConnectedWatchFailedAndUnregistered(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_ConnectedWatch(watchModel, watchId, false, true, 3);
        }

        [Export("AutoTest_DisconnectWatch")]
        public string AutoTest_DisconnectWatch(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_DisconnectWatch(watchModel, watchId);
        }

        [Export("AutoTest_ManualSynchroTime")]
        public string AutoTest_ManualSynchroTime(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_ManualSynchroTime(watchModel, watchId);
        }

        [Export("AutoTest_AutoSynchroTime")]
        public string AutoTest_AutoSynchroTime(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_AutoSynchroTime(watchModel, watchId);
        }

        [Export("AutoTest_FindPhone")]
        public string AutoTest_FindPhone(string watchModel, string watchId)
        {
            return AutoTestUtils.AutoTest_FindPhone(watchModel, watchId);
        }

        [Export("AutoTest_WriteSettingsFailed")]
        public string AutoTest_WriteSettingsFailed(string value)
        {
            return AutoTestUtils.AutoTest_WriteSettingsFailed();
        }

        [Export("AutoTest_WriteSettingsMovingHand")]
        public string AutoTest_WriteSettingsMovingHand(string value)
        {
            return AutoTestUtils.AutoTest_WriteSettingsMovingHand();
        }

        /// <summary>
        /// Takes an int, unlike most wrappers here, and passes the count through unchanged.
        /// </summary>
        [Export("AutoTest_SetTimeAdjustmentHistoriesOnCurrentConnectingWatch")]
        public string AutoTest_SetTimeAdjustmentHistoriesOnCurrentConnectingWatch(int count)
        {
            return AutoTestUtils.AutoTest_SetTimeAdjustmentHistoriesOnCurrentConnectingWatch(count);
        }

        [Export("AutoTest_SetCheckBatteryResultChargeWarning")]
        public string AutoTest_SetCheckBatteryResultChargeWarning(string value)
        {
            // The charge-warning pair shares one call, passing false here and true for the
            // AndSupport variant; the solar cell pair below follows the same pattern.
            return AutoTestUtils.AutoTest_SetCheckBatteryResult(false);
        }

        [Export("AutoTest_SetCheckBatteryResultChargeWarningAndSupport")]
        public string AutoTest_SetCheckBatteryResultChargeWarningAndSupport(string value)
        {
            return AutoTestUtils.AutoTest_SetCheckBatteryResult(true);
        }

        [Export("AutoTest_SetCheckSolarCellResultChargeWarning")]
        public string AutoTest_SetCheckSolarCellResultChargeWarning(string value)
        {
            return AutoTestUtils.AutoTest_SetCheckSolarCellResult(false);
        }

        [Export("AutoTest_SetCheckSolarCellResultChargeWarningAndSupport")]
        public string AutoTest_SetCheckSolarCellResultChargeWarningAndSupport(string value)
        {
            return AutoTestUtils.AutoTest_SetCheckSolarCellResult(true);
        }

        [Export("AutoTest_SetCheckMagneticFieldResult")]
        public string AutoTest_SetCheckMagneticFieldResult(string value)
        {
            return AutoTestUtils.AutoTest_SetCheckMagneticFieldResult();
        }

        /// <summary>
        /// Passes the int battery level through as given.
        /// </summary>
        [Export("AutoTest_SetBatteryLevelOnCurrentConnectingWatch")]
        public string AutoTest_SetBatteryLevelOnCurrentConnectingWatch(int batteryLevel)
        {
            return AutoTestUtils.AutoTest_SetBatteryLevelOnCurrentConnectingWatch(batteryLevel);
        }

        [Export("AutoTest_BleStatus")]
        public string AutoTest_BleStatus(string value)
        {
            return AutoTestUtils.AutoTest_BleStatus();
        }

        [Export("AutoTest_BleOff")]
        public string AutoTest_BleOff(string value)
        {
            return AutoTestUtils.AutoTest_BleOff();
        }

        [Export("AutoTest_BleOn")]
        public string AutoTest_BleOn(string value)
        {
            return AutoTestUtils.AutoTest_BleOn();
        }


        [Export("AutoTest_CultureInfo")]
        public string AutoTest_CultureInfo(string value)
        {
            return AutoTestUtils.AutoTest_CultureInfo();
        }


        /// <summary>
        /// The culture name is forwarded as given, while the next wrapper ignores its input.
        /// </summary>
        [Export("AutoTest_SetCultureInfo")]
        public string AutoTest_SetCultureInfo(string cultureName)
        {
            return AutoTestUtils.AutoTest_SetCultureInfo(cultureName);
        }

        [Export("AutoTest_SetNextCultureInfo")]
        public string AutoTest_SetNextCultureInfo(string value)
        {
            return AutoTestUtils.AutoTest_SetNextCultureInfo();
        }

        /// <summary>
        /// The country code is forwarded as given.
        /// </summary>
        [Export("AutoTest_SetCountryCode")]
        public string AutoTest_SetCountryCode(string countryCode)
        {
            return AutoTestUtils.AutoTest_SetCountryCode(countryCode);
        }


        [Export("AutoTest_GetCountryCode")]
        public string AutoTest_GetCountryCode(string value)
        {
            return AutoTestUtils.AutoTest_GetCountryCode();
        }

    }
}
