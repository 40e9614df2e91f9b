/*
 * Forwards screen and event tracking from shared code to the native analytics object and, when one
 * exists, to the native Firebase object. It also turns the watch connection logs collected in the
 * database into dictionaries for Firebase. The class is registered as a Xamarin.Forms dependency.
 * Both Firebase calls do nothing when SyraZo.Instance.Firebase is null, so they are safe to call
 * before Firebase is available.
 */
using Android.App;
using Com.Dordario.Syrazo.Analytics;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Firebase;
using SyraZo.Native;
using System;
using System.Collections.Generic;
using System.Linq;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidAnalytics))]
namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
	public class AndroidAnalytics : IAnalytics
    {
		//GA
		public void SendScreenTracker(string screenName)
		{
			SyraZo.Instance.Analytics.SendScreenTracker(screenName);
		}
		public void SendEventTracker(string category, string action, string label, long value)
		{
			SyraZo.Instance.Analytics.SendEventTracker(category, action, label, value);
		}

		//FB
		public void SendScreenTrackerToFirebase(string screenName, string screenClassOverride)
		{
			var firebase = SyraZo.Instance.Firebase;
			if (firebase != null)
			{
				// The current Forms context is cast to Activity, and this cast throws if the
				// context is some other kind of Context.
				firebase.SetCurrentScreen((Activity)Xamarin.Forms.Forms.Context, screenName, screenClassOverride);
			}
		}
		public void SendLogEventToFirebase(string name)
		{
			var firebase = SyraZo.Instance.Firebase;
			if (firebase != null)
			{
				// No parameters are sent with the event, only its name.
				firebase.SendLogEvent(name, null);
			}
		}
		public List<Dictionary<string, string>> FirebaseWatchConnectionLogs
		{
			get
			{
				// Each database record becomes one dictionary with a fixed short key per field.
				// Dictionary.Add would throw on a repeated key, and each key is written exactly
				// once per record.
				var logList = new List<Dictionary<string, string>>();
				foreach (var item in SyraZo.Instance.DBHelper.WatchConnectionCollectLogList)
				{
					var log = new Dictionary<string, string>();
					log.Add("v01", item.MWatchId);
					log.Add("v02", item.MCollectTime);
					log.Add("v16", item.MLogType);
					log.Add("v17", item.MBatteryLevel);
					log.Add("v18", item.MIsBatteryCharging);
					log.Add("v19", item.MClearOSPairingFlag);
					log.Add("v20", item.MAppState);
					log.Add("v21", item.MClearAppPairingFlag);
					log.Add("v22", item.MBLEWatchModel);
					log.Add("v23", item.MBLEConnectType);
					log.Add("v24", item.MBLEDisconnectedState);
					log.Add("v25", item.MBLEConnectionTime);
					log.Add("v26", item.MBLEDisconnectedReason);
					log.Add("v31", item.MAirDataResult);
					log.Add("v32", item.MAirDataWatchVersion);
					log.Add("v33", item.MAirDataAppVersion);
					log.Add("v34", item.MAirDataCategories);
					log.Add("v35", item.MAirDataBatteryLevel);
					log.Add("v36", item.MAirDataTemperature);
					log.Add("v37", item.MAirDataFlashStatus);
					log.Add("v38", item.MAirDataStartStateReason);
					log.Add("v39", item.MAirDataMtuSize);
					log.Add("v40", item.MAirDataRestartSectorCount);
					logList.Add(log);

				}
				// The list is reversed after it is built, so the record the database list yields
				// last comes first.
				logList.Reverse();
				return logList;
			}
		}
	}
}
