/*
 * Runs a periodic check of automatic time adjustment on registered watches and posts one
 * notification with the result. Each start command first initializes the shared library for
 * service use. When that finishes, the service reads the registered watches and the stored check
 * date from the shared settings, decides whether a notice is due, updates those settings and then
 * stops itself. A binder hands the service instance to bound clients.
 */
#region Using Directives

using System;
using System.Globalization;
using System.Text;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using SyraZo;
using SyraZo.Droid;
using MELBEVAN.Resx;
using AndroidX.Core.App;
using Log = SyraZo.Log;

#endregion

namespace MELBEVAN.Droid
{
    /// <summary>
    /// Started through the intent action in the filter. All work runs only after library
    /// initialization completes, not inside the start command itself.
    /// </summary>
    [Service(Label = "TimeAdjustmentPushService")]
    [IntentFilter(new [] {"com.dordario.melbevanconnected.TimeAdjustmentPushService"})]
    public class TimeAdjustmentPushService : Service
    {
        #region Properties

        private IBinder binder;

        // Must finish initialization before BLEManager and AppSettings are read, which is why the
        // check runs from its completion event.
        internal readonly AndroidLibrary DroidLibrary = new AndroidLibrary();

        #endregion
        
        #region Public Methods
        
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            DroidLibrary.OnInitCompleted += OnLibraryInitCompleted;
            DroidLibrary.InitForService();

            // NotSticky means the system will not recreate the service if it is killed before
            // initialization completes.
            return StartCommandResult.NotSticky;
        }

        private void OnLibraryInitCompleted(object sender, EventArgs e)
        {
            TimeAdjustmentPush(this);
            // Stops the service once the single check has finished, whichever branch returned
            // early.
            StopSelf();
        }

        private void TimeAdjustmentPush(Context context)
        {
            var mRegisteredWatches = BLEManager.Instance.RegisteredWatches;
            Log.Debug("TimeAdjustmentPushReceiver", "TimeAdjustmentPushReceiver mRegisteredWatches:"
                                                     + mRegisteredWatches.Count);

            // With no registered watches the stored date is cleared, so the next run that finds
            // watches only records a new start date instead of notifying.
            if (mRegisteredWatches.Count == 0)
            {
                AppSettings.Instance.TimeAdjustmentTimeForThai = "";
                return;
            }

            // Skips the check entirely, leaving the stored date unchanged, when TimeUtil reports
            // that no registered watch has any history.
            if (TimeUtil.IsAllRegisteredWatchNoHistories(mRegisteredWatches))
            {
                return;
            }

            var timeAdjustmentIsOn = !AppSettings.Instance.TimeAdjustmentIsOn;
            var timeAdjustmentTimeForThaiString = AppSettings.Instance.TimeAdjustmentTimeForThai;

            var dateTimeNow = DateTime.Now;
            // An empty stored date marks a first run: today's date is saved as four-digit year,
            // month and day separated by slashes, formatted under en-US so device locale cannot
            // change the digits, and no notification is sent.
            if ("".Equals(timeAdjustmentTimeForThaiString))
            {
                string newTimeAdjustmentTimeForThai;
                try
                {
                    newTimeAdjustmentTimeForThai = dateTimeNow.ToString("yyyy/MM/dd", new CultureInfo("en-US"));
                }
                catch (Exception)
                {
                    return;
                }

                AppSettings.Instance.TimeAdjustmentTimeForThai = newTimeAdjustmentTimeForThai;
                return;
            }

            // The week test compares the saved date string against today's date with the time of
            // day dropped.
            var isTimeAdjustmentWeekFromNow =
                TimeUtil.IsTimeAdjustmentWeekFromNow(timeAdjustmentTimeForThaiString, dateTimeNow.Date);

            Log.Debug("TimeAdjustmentPushReceiver", "TimeAdjustmentPushReceiver"
                                                                  + " timeAdjustmentIsOn:" + timeAdjustmentIsOn
                                                                  + " isTimeAdjustmentWeekFromNow:" +
                                                                  isTimeAdjustmentWeekFromNow);

            // A notice is sent only when both flags are true. Otherwise the saved date is kept, so
            // later runs keep measuring from it.
            if (timeAdjustmentIsOn && isTimeAdjustmentWeekFromNow)
            {
                var isTimeAdjustmentNormal = TimeUtil.IsTimeAdjustmentNormal(dateTimeNow, mRegisteredWatches);

                string newTimeAdjustmentTimeForThai;
                try
                {
                    newTimeAdjustmentTimeForThai = dateTimeNow.ToString("yyyy/MM/dd", new CultureInfo("en-US"));
                }
                catch (Exception)
                {
                    return;
                }

                // Saving today restarts the interval, and the dialog flag is set on both the
                // normal and abnormal paths.
                AppSettings.Instance.TimeAdjustmentTimeForThai = newTimeAdjustmentTimeForThai;
                AppSettings.Instance.TimeAdjustmentDialogShouldShow = true;
                
                if (isTimeAdjustmentNormal)
                {
                    SendNotification(
                        context,
                        AppResources.an_operating_check_of_the_auto_time_adjustment_function_was_performed,
                        AppResources.the_auto_time_adjustment_function_is_working_normally_on_all_registered_watches
                    );
                    // Only the normal result sets TimeAdjustmentIsShow; the abnormal path leaves
                    // it as it was.
                    AppSettings.Instance.TimeAdjustmentIsShow = true;
                }
                else
                {
                    // The abnormal message is the warning text and the tap prompt joined by a CRLF
                    // line break.
                    var stringBuilder = new StringBuilder(AppResources
                        .more_than_3_days_have_passed_on_some_of_the_watches_since_the_last_successful_auto_time_adjustment);
                    stringBuilder.Append("\r\n");
                    stringBuilder.Append(AppResources.tap_to_confirm);
                    SendNotification(
                        context,
                        AppResources.an_operating_check_of_the_auto_time_adjustment_function_was_performed,
                        stringBuilder.ToString()
                    );
                }
            }
        }

        // Builds a tap action that broadcasts to NotificationBroadcastReceiver. Request code 0
        // with UpdateCurrent reuses one pending intent and replaces its extras.
        private void SendNotification(Context context, string title, string content)
        {
            var push = new Intent(context, typeof(NotificationBroadcastReceiver));
            var pendingIntent =
                PendingIntent.GetBroadcast(context, 0, push, PendingIntentFlags.UpdateCurrent);
            // Below Android O the framework builder is used with the default sound; from O on, the
            // compat builder is used and posts to the "message" channel.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                var builder = new Notification.Builder(context);
                builder.SetSmallIcon(2131689474)
                    .SetContentTitle(title)
                    .SetContentText(content)
                    .SetTicker(content)
                    .SetContentIntent(pendingIntent)
                    .SetAutoCancel(true)
                    .SetDefaults(NotificationDefaults.Sound);

                var notification = new Notification.BigTextStyle(builder).Build();
                var notificationManager = (NotificationManager) context.GetSystemService(Context.NotificationService);
                // Both branches post under id 5, so a newer result replaces an older one still on
                // screen.
                notificationManager.Notify(5, notification);
            }
            else
            {
                var builder = new NotificationCompat.Builder(context, "message");
                builder.SetSmallIcon(2131689474)
                    .SetContentTitle(title)
                    .SetContentText(content)
                    .SetTicker(content)
                    .SetStyle(new NotificationCompat.BigTextStyle().SetBigContentTitle(title).BigText(content))
                    .SetContentIntent(pendingIntent)
                    .SetOngoing(false)
                    .SetAutoCancel(true);

                var notificationManagerCompat = NotificationManagerCompat.From(context);
                notificationManagerCompat.Notify(5, builder.Build());
            }
        }

        // A new binder is created on every bind and kept in the field, replacing any earlier one.
        public override IBinder OnBind(Intent intent)
        {
            binder = new TimeAdjustmentPushServiceBinder(this);
            return binder;
        }
        #endregion
    }

    /// <summary>
    /// Lets a bound client in the same process get the service object directly.
    /// </summary>
    public class TimeAdjustmentPushServiceBinder : Binder
    {
        #region Constructors
        readonly TimeAdjustmentPushService service;

        public TimeAdjustmentPushServiceBinder(TimeAdjustmentPushService service)
        {
            this.service = service;
        }

        public TimeAdjustmentPushService GetTimeAdjustmentPushService()
        {
            return service;
        }

        #endregion
    }
}
