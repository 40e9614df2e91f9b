/*
 * Exposes the platform's Bluetooth connect and scan settings as a process-wide singleton. Each
 * property reads or writes straight through to the Native.IBluetoothApiSettings implementation
 * with no caching, and ResetSettings is forwarded to it as well.
 */
namespace SyraZo
{
	public class BluetoothApiSettings
	{

        private readonly Native.IBluetoothApiSettings mBluetoothApiSettings;

        public int ConnectType
        {
            set
            {
                mBluetoothApiSettings.ConnectType = value;
            }

            get
            {
                return mBluetoothApiSettings.ConnectType;
            }
        }

        public int ScanType
        {
            set
            {
                mBluetoothApiSettings.ScanType = value;
            }

            get
            {
                return mBluetoothApiSettings.ScanType;
            }
        }

        public bool EnableAutoUpdateConnectType
        {
            set
            {
                mBluetoothApiSettings.EnableAutoUpdateConnectType = value;
            }

            get
            {
                return mBluetoothApiSettings.EnableAutoUpdateConnectType;
            }
        }

        public bool EnableAutoUpdateScanType
        {
            set
            {
                mBluetoothApiSettings.EnableAutoUpdateScanType = value;
            }

            get
            {
                return mBluetoothApiSettings.EnableAutoUpdateScanType;
            }
        }

        public static BluetoothApiSettings Instance
        {
            get;
        } = new BluetoothApiSettings();

        /// <summary>
        /// The platform implementation is looked up once through the Xamarin.Forms
        /// DependencyService when the static Instance is initialized, so it must be registered
        /// before this class is first used.
        /// </summary>
        private BluetoothApiSettings()
        {
            mBluetoothApiSettings = Xamarin.Forms.DependencyService.Get<Native.IBluetoothApiSettings>();
        }

        public void ResetSettings()
        {
            mBluetoothApiSettings.ResetSettings();
        }
    }
}
