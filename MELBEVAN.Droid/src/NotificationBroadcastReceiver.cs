/*
 * Handles the notification broadcast by recording in AppSettings that the time-adjustment
 * notification was tapped and that its dialog should not show, then opening MainActivity. Once
 * App.Model has a Navigation, it goes straight to the settings screen and clears the tap flag
 * again.
 */
using Android.App;
using Android.Content;
using Android.Widget;

namespace MELBEVAN.Droid
{
	[BroadcastReceiver(Enabled = true, Name = "com.dordario.melbevanconnected.NotificationBroadcastReceiver")]
	[IntentFilter(new[] { "NotificationBroadcast" })] //通知のブロードキャストを受け取る設定
	public class NotificationBroadcastReceiver : BroadcastReceiver
	{
		/// <summary>
		/// 通知のブロードキャストを受け取る処理
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="intent">Intent.</param>
		public override void OnReceive(Context context, Intent intent)
		{
            AppSettings.Instance.IsTimeAdjustmentNotificationClick = true;
            AppSettings.Instance.TimeAdjustmentDialogShouldShow = false;
			//画面遷移
			Intent mainIntent = new Intent(context, typeof(MainActivity));
				mainIntent.SetFlags(ActivityFlags.NewTask);
				context.StartActivity(mainIntent);

			// When Navigation is still null, the settings jump is skipped and
			// IsTimeAdjustmentNotificationClick stays true in AppSettings after this method
			// returns.
			if (App.Model.Navigation != null)
			{
                App.Model.GotoSettingByClick();
				AppSettings.Instance.IsTimeAdjustmentNotificationClick = false;
			}
			App.Model.IsBackFromTimeAdjustment = false;
		}
	}
}
