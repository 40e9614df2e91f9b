// Stand-in for Android.Bluetooth (Mono.Android). The phone's adapter is on, but nothing is out there: devices are
// only known by their addresses.
using System;
using Android.Runtime;

namespace Android.Bluetooth
{
  public sealed partial class BluetoothAdapter : Java.Lang.Object
  {
    private BluetoothAdapter() { }

    public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

    public bool IsEnabled => true;

    public BluetoothDevice GetRemoteDevice(string address) => new BluetoothDevice(address);
  }

  public sealed partial class BluetoothDevice : Java.Lang.Object
  {
    internal BluetoothDevice(string address) { Address = address; }
    BluetoothDevice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public string Address { get; }
    public string Name => null;

    public override string ToString() => Address;
  }
}
