/*
 * Static test hooks let an automated test drive the app without a real watch. Each method either
 * changes test-only state or builds an event-args object and raises it through the BLE manager's
 * auto-test companion, so the app reacts as if Bluetooth had reported discovery, connection
 * changes, time syncs or the adapter turning on or off. Watches are virtual ones looked up by id
 * and model, and GetWatchModel turns every model string into the same enum value. Several calls
 * also switch Library into AutoTest running mode. Command methods return an empty string, and
 * query methods return their value as text.
 */
using SyraZo;
using SyraZo.Native;

using System;
using System.Collections.Generic;
using System.Globalization;

using Xamarin.Forms;

using static SyraZo.WatchConstants;

namespace MELBEVAN
{
    public class AutoTestUtils
    {

        /// <summary>
        /// Fixed en-US culture, so the history strings built below use English month abbreviations
        /// and the same layout whatever the device language is.
        /// </summary>
        private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

        #region implement public API

        /// <summary>
        /// Switches Library into AutoTest mode for the given model. GetWatchModel maps every string
        /// to PRT_B50, so the argument does not change the outcome.
        /// </summary>
        public static string AutoTest_SetRunningMode(string watchModel)
        {
            Library.Instance.SetRunningMode(RunningMode.AutoTest, GetWatchModel(watchModel));
            return string.Empty;
        }

        public static string AutoTest_ResetRunningMode()
        {
            Library.Instance.ResetRunningMode();
            return string.Empty;
        }

        /// <summary>
        /// Only records watchId in the test manager's registered-watch list; no event is raised.
        /// </summary>
        public static string AutoTest_RegisteredWatch(string watchModel, string watchId)
        {
            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            bleManagerForAutoTest.AutoTest_AddRegisteredWatch(watchId, GetWatchModel(watchModel));

            return string.Empty;
        }

        /// <summary>
        /// Simulates a scan that finds exactly one watch: the virtual watch for watchId is wrapped
        /// in a one-element list and delivered as the discovery event.
        /// </summary>
        public static string AutoTest_OnNewWatchFound(string watchModel, string watchId)
        {

            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            IWatch aWatch = bleManagerForAutoTest.AutoTest_GetVirtualWatch(watchId, GetWatchModel(watchModel));

            WatchDiscoveredEventArgs e = new WatchDiscoveredEventArgs();

            List<IWatch> watchList = new List<IWatch>();
            watchList.Add(aWatch);
            e.Watches = watchList;

            bleManagerForAutoTest.AutoTest_Invoke_OnWatchDiscovered(e);

            return string.Empty;
        }

        // succeed/registered
        // succeed/not registered
        // not succeed/registered
        // not succeed/not registered
        public static string AutoTest_ConnectNewWatch(string watchModel, string watchId, bool succeed=true, bool registered=true)
        {

            // The two flags give the four cases listed above, but registered only matters when
            // succeed is false. On success the watch is never added to the registered list.
            WatchModel configWatchModel = GetWatchModel(watchModel);

            // The running mode is set before the event is raised, so it is already in place when
            // the event is delivered.
            Library.Instance.SetRunningMode(RunningMode.AutoTest, configWatchModel);

            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            IWatch aWatch = bleManagerForAutoTest.AutoTest_GetVirtualWatch(watchId, configWatchModel);

            ConnectionStateUpdateEventArgs e = new ConnectionStateUpdateEventArgs();

            if (succeed==true)
            {
                e.ConnectionState = ConnectionState.Connected;
                e.KindOfConnection = KindOfConnection.NewConnect;
            }
            else
            {
                // A failed connect of a registered watch is modelled by registering it first and
                // then sending Disconnected. An unregistered failure only sends Disconnected.
                if (registered==true)
                {
                    bleManagerForAutoTest.AutoTest_AddRegisteredWatch(aWatch.Identifier, aWatch.WatchModel);
                }

                e.ConnectionState = ConnectionState.Disconnected;
                e.KindOfConnection = KindOfConnection.Unknown;
            }

            e.Watch = aWatch;

            bleManagerForAutoTest.AutoTest_Invoke_OnConnectionStateUpdated(e);

            return string.Empty;
        }

        /// <summary>
        /// Simulates a watch that is mid-connection. With unregister true, the event carries a
        /// virtual watch with the fixed id AutoTestDefaultWatch while watchId is still registered,
        /// so the connecting watch and the registered one differ.
        /// </summary>
        public static string AutoTest_ConnectingWatch(string watchModel, string watchId, bool unregister=false)
        {
            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();
            WatchModel configWatchModel = GetWatchModel(watchModel);

            IWatch aWatch = unregister
                    ? bleManagerForAutoTest.AutoTest_GetVirtualWatch("AutoTestDefaultWatch", configWatchModel)
                    : bleManagerForAutoTest.AutoTest_GetVirtualWatch(watchId, configWatchModel);

            // watchId is registered in both branches, before the Connecting event is raised.
            bleManagerForAutoTest.AutoTest_AddRegisteredWatch(watchId, configWatchModel);

            ConnectionStateUpdateEventArgs e = new ConnectionStateUpdateEventArgs();

            e.ConnectionState = ConnectionState.Connecting;
            e.KindOfConnection = KindOfConnection.Unknown;
            e.Watch = aWatch;

            bleManagerForAutoTest.AutoTest_Invoke_OnConnectionStateUpdated(e);

            // Unlike the connect methods, this switches the running mode after the event, using
            // the model of the watch that was sent.
            Library.Instance.SetRunningMode(RunningMode.AutoTest, aWatch.WatchModel);

            return string.Empty;
        }

        /// <summary>
        /// Simulates a reconnection that completes later. The watch is resolved and the mode
        /// switched now, but the event fires once after waiting seconds (default 3) on a
        /// Xamarin.Forms timer, and the method returns before that.
        /// </summary>
        public static string AutoTest_ConnectedWatch(string watchModel, string watchId, bool succeed=true, bool unregister=false, int waiting=3)
        {
            BLEManagerForAutoTest bleManager = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            WatchModel configWatchModel = GetWatchModel(watchModel);

            IWatch watch = unregister
                    ? bleManager.AutoTest_GetVirtualWatch("AutoTestDefaultWatch", configWatchModel)
                    : bleManager.AutoTest_GetVirtualWatch(watchId, configWatchModel);

            Library.Instance.SetRunningMode(RunningMode.AutoTest, watch.WatchModel);

            // Returning false from the callback stops the timer after its first tick. succeed and
            // watch are captured, so the delayed event uses the values from this call.
            Device.StartTimer(TimeSpan.FromSeconds(waiting), () =>
            {

                ConnectionStateUpdateEventArgs e = new ConnectionStateUpdateEventArgs();

                if (succeed == true)
                {
                    e.ConnectionState = ConnectionState.Connected;
                    // Success is reported as Reconnect, whereas AutoTest_ConnectNewWatch reports
                    // NewConnect.
                    e.KindOfConnection = KindOfConnection.Reconnect;
                }
                else
                {
                    e.ConnectionState = ConnectionState.Disconnected;
                    e.KindOfConnection = KindOfConnection.Unknown;
                }
                e.Watch = watch;

                bleManager.AutoTest_Invoke_OnConnectionStateUpdated(e);

                return false;
            });

            return string.Empty;
        }

        /// <summary>
        /// An empty list, not null, models a scan that found nothing.
        /// </summary>
        public static string AutoTest_OnNewWatchNotFound()
        {

            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            WatchDiscoveredEventArgs e = new WatchDiscoveredEventArgs();

            List<IWatch> watchList = new List<IWatch>();
            e.Watches = watchList;

            bleManagerForAutoTest.AutoTest_Invoke_OnWatchDiscovered(e);

            return string.Empty;
        }

        /// <summary>
        /// Sends Disconnected for the virtual watch of watchId; the registered list is left as it
        /// is.
        /// </summary>
        public static string AutoTest_DisconnectWatch(string watchModel, string watchId)
        {

            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            ConnectionStateUpdateEventArgs e = new ConnectionStateUpdateEventArgs();

            e.ConnectionState = ConnectionState.Disconnected;
            e.KindOfConnection = KindOfConnection.Unknown;
            e.Watch = bleManagerForAutoTest.AutoTest_GetVirtualWatch(watchId, GetWatchModel(watchModel));

            bleManagerForAutoTest.AutoTest_Invoke_OnConnectionStateUpdated(e);

            return string.Empty;
        }

        /// <summary>
        /// Raises Connected with GetTimeConnect. The next two methods send the same shape of event
        /// with AutoTimeConnect and FindMe.
        /// </summary>
        public static string AutoTest_ManualSynchroTime(string watchModel, string watchId)
        {

            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            IWatch aWatch = bleManagerForAutoTest.AutoTest_GetVirtualWatch(watchId, GetWatchModel(watchModel));

            ConnectionStateUpdateEventArgs e = new ConnectionStateUpdateEventArgs();

            e.ConnectionState = ConnectionState.Connected;
            e.KindOfConnection = KindOfConnection.GetTimeConnect;
            e.Watch = aWatch;

            bleManagerForAutoTest.AutoTest_Invoke_OnConnectionStateUpdated(e);

            return string.Empty;
        }

        /// <summary>
        /// Same as the manual variant except that KindOfConnection is AutoTimeConnect.
        /// </summary>
        public static string AutoTest_AutoSynchroTime(string watchModel, string watchId)
        {

            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            IWatch aWatch = bleManagerForAutoTest.AutoTest_GetVirtualWatch(watchId, GetWatchModel(watchModel));

            ConnectionStateUpdateEventArgs e = new ConnectionStateUpdateEventArgs();

            e.ConnectionState = ConnectionState.Connected;
            e.KindOfConnection = KindOfConnection.AutoTimeConnect;
            e.Watch = aWatch;

            bleManagerForAutoTest.AutoTest_Invoke_OnConnectionStateUpdated(e);

            return string.Empty;
        }

        /// <summary>
        /// A Connected event whose KindOfConnection is FindMe.
        /// </summary>
        public static string AutoTest_FindPhone(string watchModel, string watchId)
        {

            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            IWatch aWatch = bleManagerForAutoTest.AutoTest_GetVirtualWatch(watchId, GetWatchModel(watchModel));

            ConnectionStateUpdateEventArgs e = new ConnectionStateUpdateEventArgs();

            e.ConnectionState = ConnectionState.Connected;
            e.KindOfConnection = KindOfConnection.FindMe;
            e.Watch = aWatch;

            bleManagerForAutoTest.AutoTest_Invoke_OnConnectionStateUpdated(e);

            return string.Empty;
        }

        /// <summary>
        /// Makes every GATT operation on the watch that is currently connecting answer Failed. The
        /// next method does the same with MovingHand.
        /// </summary>
        public static string AutoTest_WriteSettingsFailed()
        {
            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            GattResult gattResult = GattResult.Failed;

            bleManagerForAutoTest.AutoTest_SetAllGattResultOnCurrentConnectingWatch(gattResult);

            return string.Empty;
        }

        public static string AutoTest_WriteSettingsMovingHand()
        {
            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            GattResult gattResult = GattResult.MovingHand;

            bleManagerForAutoTest.AutoTest_SetAllGattResultOnCurrentConnectingWatch(gattResult);

            return string.Empty;
        }

        /// <summary>
        /// Builds count history strings and stores them on the connecting watch; a count below 1
        /// falls back to 3. Each entry steps back one day and seven minutes from the one before.
        /// With the clock at 12:00, the entries are yesterday 11:53, two days back 11:46 and three
        /// days back 11:39, newest first.
        /// </summary>
        public static string AutoTest_SetTimeAdjustmentHistoriesOnCurrentConnectingWatch(int count=3)
        {
            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();

            List<string> ymwHmTsList = new List<string>();

            if (count < 1)
            {
                count = 3;
            }

            DateTime dateTime = new DateTime(DateTime.Now.Ticks);
            for (int i=0; i<count; i++)
            {
                dateTime = dateTime.AddDays(-1).AddMinutes(-7);
                // Produces an abbreviated month, a literal dot, day, year, 24-hour time without a
                // leading zero on the hour, then the seconds after a space, all in US English.
                ymwHmTsList.Add(dateTime.ToString("MMM. dd, yyyy H:mm ss", CULTUREINFO_US));
            }

            bleManagerForAutoTest.AutoTest_SetTimeAdjustmentHistoriesOnCurrentConnectingWatch(ymwHmTsList);

            return string.Empty;
        }

        /// <summary>
        /// The faked battery-check result always contains ChargeWarning, and it also contains
        /// SupportCenter unless showSupportCenter is false. The result is handed to
        /// DigitalAttention's battery-check test hook.
        /// </summary>
        public static string AutoTest_SetCheckBatteryResult(bool showSupportCenter=true)
        {
            DigitalAttentionResult attentionResult = new DigitalAttentionResult();

            attentionResult.DisplayTypeSet.Add(DigitalAttentionDisplayType.ChargeWarning);
            if(showSupportCenter==true)
            {
                attentionResult.DisplayTypeSet.Add(DigitalAttentionDisplayType.SupportCenter);
            }

            DigitalAttention.AutoTest_SetCheckBatteryResult(attentionResult);

            return string.Empty;
        }

        /// <summary>
        /// Same result shape as the battery check, passed to the solar-cell hook instead.
        /// </summary>
        public static string AutoTest_SetCheckSolarCellResult(bool showSupportCenter=true)
        {
            DigitalAttentionResult attentionResult = new DigitalAttentionResult();

            attentionResult.DisplayTypeSet.Add(DigitalAttentionDisplayType.ChargeWarning);
            if (showSupportCenter == true)
            {
                attentionResult.DisplayTypeSet.Add(DigitalAttentionDisplayType.SupportCenter);
            }

            DigitalAttention.AutoTest_SetCheckSolarCellResult(attentionResult);

            return string.Empty;
        }

        /// <summary>
        /// Only the MagneticField display type is set; this check has no support-center option.
        /// </summary>
        public static string AutoTest_SetCheckMagneticFieldResult()
        {
            DigitalAttentionResult attentionResult = new DigitalAttentionResult();

            attentionResult.DisplayTypeSet.Add(DigitalAttentionDisplayType.MagneticField);

            DigitalAttention.AutoTest_SetCheckMagneticFieldResult(attentionResult);

            return string.Empty;
        }

        /// <summary>
        /// Maps 1 to 5 onto Level1 to Level5, 6 onto Level5ChargeTry and 7 onto Level5ChargeNow.
        /// Any other value, such as 0 or 8, stays Unknown. The chosen level is applied to the watch
        /// that is currently connecting.
        /// </summary>
        public static string AutoTest_SetBatteryLevelOnCurrentConnectingWatch(int batteryLevelValue)
        {
            BatteryLevel batteryLevel = BatteryLevel.Unknown;
            switch (batteryLevelValue)
            {
                case 1:
                    batteryLevel = BatteryLevel.Level1;
                    break;
                case 2:
                    batteryLevel = BatteryLevel.Level2;
                    break;
                case 3:
                    batteryLevel = BatteryLevel.Level3;
                    break;
                case 4:
                    batteryLevel = BatteryLevel.Level4;
                    break;
                case 5:
                    batteryLevel = BatteryLevel.Level5;
                    break;
                case 6:
                    batteryLevel = BatteryLevel.Level5ChargeTry;
                    break;
                case 7:
                    batteryLevel = BatteryLevel.Level5ChargeNow;
                    break;
                default:
                    break;
            }

            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();
            bleManagerForAutoTest.AutoTest_SetBatteryLevelOnCurrentConnectingWatch(batteryLevel);

            return string.Empty;
        }


        /// <summary>
        /// Reads the real BLEManager state and returns bool.ToString(), so the text is "True" only
        /// when the state is Enable and "False" otherwise.
        /// </summary>
        public static string AutoTest_BleStatus()
        {
            return (BLEManager.Instance.BLEManagerState == BLEManagerState.Enable).ToString();
        }

        /// <summary>
        /// Only raises a state-update event saying Disable. Nothing here assigns
        /// BLEManager.BLEManagerState, which is what AutoTest_BleStatus reads.
        /// </summary>
        public static string AutoTest_BleOff()
        {
            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();
            BLEManagerStateUpdateEventArgs e = new BLEManagerStateUpdateEventArgs();
            e.BLEManagerState = BLEManagerState.Disable;

            bleManagerForAutoTest.AutoTest_Invoke_OnBLEManagerStateUpdated(e);

            return string.Empty;
        }

        /// <summary>
        /// Counterpart of AutoTest_BleOff that raises Enable.
        /// </summary>
        public static string AutoTest_BleOn()
        {
            BLEManagerForAutoTest bleManagerForAutoTest = BLEManager.Instance.AutoTest_GetBLEManagerForAutoTest();
            BLEManagerStateUpdateEventArgs e = new BLEManagerStateUpdateEventArgs();
            e.BLEManagerState = BLEManagerState.Enable;

            bleManagerForAutoTest.AutoTest_Invoke_OnBLEManagerStateUpdated(e);

            return string.Empty;
        }

        /// <summary>
        /// Asks the platform ILocalize service for its current culture and returns the culture's
        /// name, such as "en-US".
        /// </summary>
        public static string AutoTest_CultureInfo()
        {
            return DependencyService.Get<ILocalize>().GetCurrentCultureInfo().Name;
        }

        public static string AutoTest_SetCultureInfo(string cultureName)
        {
            DependencyService.Get<ILocalize>().SetCurrentCultureInfo(cultureName);
            return string.Empty;
        }

        /// <summary>
        /// Cycles the UI language by the prefix of CultureInfo.CurrentUICulture: ar, de, es, fr,
        /// it, ja, ko, pt-BR, en, ru, zh-Hans, zh-Hant, then back to ar. Matching uses StartsWith,
        /// so "en-GB" moves to ru and "pt-PT" moves to en. A culture outside the list, such as
        /// "nl", leaves the language unchanged.
        /// </summary>
        public static string AutoTest_SetNextCultureInfo()
        {
            var culture = CultureInfo.CurrentUICulture;
            string cultureName = culture.Name;
            if (cultureName.StartsWith("ar"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("de");
            }
            else if (cultureName.StartsWith("de"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("es");
            }
            else if (cultureName.StartsWith("es"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("fr");
            }
            else if (cultureName.StartsWith("fr"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("it");
            }
            else if (cultureName.StartsWith("it"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("ja");
            }
            else if (cultureName.StartsWith("ja"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("ko");
            }
            else if (cultureName.StartsWith("ko"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("pt-BR");
            }
            else if (cultureName.StartsWith("pt"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("en");
            }
            else if (cultureName.StartsWith("en"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("ru");
            }
            else if (cultureName.StartsWith("ru"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("zh-Hans");
            }
            else if (cultureName.StartsWith("zh-Hans"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("zh-Hant");
            }
            else if (cultureName.StartsWith("zh-Hant"))
            {
                DependencyService.Get<ILocalize>().SetCurrentCultureInfo("ar");
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the enum name of Library's running mode, for example AutoTest after a
        /// SetRunningMode call.
        /// </summary>
        public static string AutoTest_RunningMode()
        {
            return Library.Instance.RunningMode.ToString();
        }

        /// <summary>
        /// Turns on the test country override, then maps CN, KR, TW and OTH. Any other text,
        /// including lowercase "cn", falls back to OTH. Nothing here turns the override off again.
        /// </summary>
        public static string AutoTest_SetCountryCode(string countyCode)
        {
            LocationManager.Instance.UseTestCountryCode = true;

            switch (countyCode)
            {
                case "CN":
                    LocationManager.Instance.TestCountryCode = CountryCode.CN;
                    break;
                case "KR":
                    LocationManager.Instance.TestCountryCode = CountryCode.KR;
                    break;
                case "TW":
                    LocationManager.Instance.TestCountryCode = CountryCode.TW;
                    break;
                case "OTH":
                    LocationManager.Instance.TestCountryCode = CountryCode.OTH;
                    break;
                default:
                    LocationManager.Instance.TestCountryCode = CountryCode.OTH;
                    break;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the enum name from LocationManager.GetCountryCode().
        /// </summary>
        public static string AutoTest_GetCountryCode()
        {
            return LocationManager.Instance.GetCountryCode().ToString();
        }

        #endregion implement public API

        /// <summary>
        /// Both branches return PRT_B50, so any string, null included, yields that model.
        /// </summary>
        private static WatchModel GetWatchModel(string aWatchModel)
        {
            switch (aWatchModel)
            {
                case "PRT_B50":
                    return WatchModel.PRT_B50;
                default:
                    return WatchModel.PRT_B50;
            }
        }
    }
}
