/*
 * Exposes the Bluetooth connect and scan settings to shared code as integer codes, registered with
 * the Xamarin.Forms DependencyService. Values are stored through SyraZoPrefs. The setters for
 * connect type and scan type, and the reset, call ReloadScanConnector afterwards so the service
 * rebuilds its connector from the new values.
 */
[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidBluetoothApiSettings))]
namespace SyraZo.Droid {
    using Native;
    using Android.Content;

    public class AndroidBluetoothApiSettings : IBluetoothApiSettings {
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// Stored as an auto-connect boolean: true reads as Auto and false as FromScan.
        /// </summary>
        public int ConnectType {
            get => Com.Dordario.Syrazo.Util.SyraZoPrefs.IsUseAutoConnect(mServiceWrapper.Service) ? 
                    (int) ConnectTypeDroid.Auto :
                    (int) ConnectTypeDroid.FromScan;
            set {
                switch (value) {
                // A value that is neither code writes nothing, but the connector is still reloaded
                // below.
                case (int) ConnectTypeDroid.Auto:
                    Com.Dordario.Syrazo.Util.SyraZoPrefs.SetUseAutoConnect(mServiceWrapper.Service, true);
                    break;
                case (int) ConnectTypeDroid.FromScan:
                    Com.Dordario.Syrazo.Util.SyraZoPrefs.SetUseAutoConnect(mServiceWrapper.Service, false);
                    break;
                }
                mServiceWrapper.Service.ReloadScanConnector();
            }
        }

        public int ScanType {
            get {
                // Stored modes 0, 1 and 2 read as LowPower, Balanced and LowLatency. Any other
                // stored value, including the -2 written for Legacy, reads as Legacy.
                switch (Com.Dordario.Syrazo.Util.SyraZoPrefs.GetScanMode(mServiceWrapper.Service)) {
                case 0:
                    return (int) ScanTypeDroid.LowPower;
                case 1:
                    return (int) ScanTypeDroid.Balanced;
                case 2:
                    return (int) ScanTypeDroid.LowLatency;
                default:
                    return (int) ScanTypeDroid.Legacy;
                }
            }
            set {
                switch (value) {
                case (int) ScanTypeDroid.Legacy:
                    // Legacy is stored as -2. The getter sends that value to its default branch,
                    // so it round-trips as Legacy.
                    Com.Dordario.Syrazo.Util.SyraZoPrefs.SetScanMode(mServiceWrapper.Service, -2);
                    break;
                case (int) ScanTypeDroid.LowPower:
                    Com.Dordario.Syrazo.Util.SyraZoPrefs.SetScanMode(mServiceWrapper.Service, 0);
                    break;
                case (int) ScanTypeDroid.Balanced:
                    Com.Dordario.Syrazo.Util.SyraZoPrefs.SetScanMode(mServiceWrapper.Service, 1);
                    break;
                case (int) ScanTypeDroid.LowLatency:
                    Com.Dordario.Syrazo.Util.SyraZoPrefs.SetScanMode(mServiceWrapper.Service, 2);
                    break;
                }
                // Reloads even when the value matched no case and nothing was written.
                mServiceWrapper.Service.ReloadScanConnector();
            }
        }

        /// <summary>
        /// Only stores the flag; unlike the two settings above, it does not reload the connector.
        /// </summary>
        public bool EnableAutoUpdateConnectType {
            get => Com.Dordario.Syrazo.Util.SyraZoPrefs.IsEnableAutoUpdateConnectMode(
                    mServiceWrapper.Service);
            set => Com.Dordario.Syrazo.Util.SyraZoPrefs.SetEnableAutoUpdateConnectMode(
                    mServiceWrapper.Service, value);
        }

        public bool EnableAutoUpdateScanType {
            get => Com.Dordario.Syrazo.Util.SyraZoPrefs.IsEnableAutoUpdateScanMode(
                    mServiceWrapper.Service);
            set => Com.Dordario.Syrazo.Util.SyraZoPrefs.SetEnableAutoUpdateScanMode(
                    mServiceWrapper.Service, value);
        }

        /// <summary>
        /// Resets the Bluetooth preferences as a group, then reloads so the connector uses the
        /// defaults.
        /// </summary>
        public void ResetSettings() {
            Com.Dordario.Syrazo.Util.SyraZoPrefs.ResetBluetoothApiSettings(mServiceWrapper.Service);
            mServiceWrapper.Service.ReloadScanConnector();
        }
    }
}
