/*
 * Describes a watch that cannot change after it is built, made from a BluetoothDevice or from a
 * WatchInfo. The identifier is the device address, the model name is the device name, and the
 * model enum is derived from that name. The BluetoothDevice constructor first asks the service for
 * the device's WatchInfo.
 */
using Android.Bluetooth;
using SyraZo.Native;
using Com.Dordario.Syrazo.Application;
using Xamarin.Forms;

namespace SyraZo.Droid
{
    public class Watch : IWatch
    {
		private readonly string mIdentifier;
		private readonly WatchConstants.WatchModel mWatchModel;
		private readonly string mModelName;

		public string Identifier => mIdentifier;
		public WatchConstants.WatchModel WatchModel => mWatchModel;
		public string ModelName => mModelName;
		
		public Watch(BluetoothDevice device)
		{
			var watchInfo = ServiceWrapper.Instance.Service.GetWatchInfo(device);

			mIdentifier = watchInfo.Device.Address;
			mModelName = watchInfo.DeviceName;
			mWatchModel = NativeConverter.GetWatchModel(mModelName);
		}

		public Watch(WatchInfo watchInfo)
		{
			mIdentifier = watchInfo.Device.Address;
			mModelName = watchInfo.DeviceName;
			mWatchModel = NativeConverter.GetWatchModel(mModelName);
		}
    }
}
