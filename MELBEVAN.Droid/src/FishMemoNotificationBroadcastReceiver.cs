/*
 * Receives the broadcast whose action matches the IntentFilter below and responds by opening
 * MainActivity; nothing is read from the incoming intent.
 */
using Android.App;
using Android.Content;
using Android.Widget;

namespace MELBEVAN.Droid
{
	[BroadcastReceiver(Enabled = true, Name = "com.dordario.melbevanconnected.FishMemoNotificationBroadcastReceiver")]
	[IntentFilter(new[] { "FishMemoNotificationBroadcastReceiver" })] //通知のブロードキャストを受け取る設定
	public class FishMemoNotificationBroadcastReceiver : BroadcastReceiver
	{
		/// <summary>
		/// 通知のブロードキャストを受け取る処理
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="intent">Intent.</param>
		public override void OnReceive(Context context, Intent intent)
		{
			//画面遷移
			Intent mainIntent = new Intent(context, typeof(MainActivity));
			// NewTask is needed because a BroadcastReceiver context is not an Activity, and
			// Android will not start an activity from such a context without it.
			mainIntent.SetFlags(ActivityFlags.NewTask);
			context.StartActivity(mainIntent);
		}
	}
}
