// Stand-in for Android.Locations (Mono.Android): no location provider is on here.
using System;
using Android.Runtime;

namespace Android.Locations
{
  public partial class Location : Java.Lang.Object
  {
    public Location(string provider) { Provider = provider; }
    protected Location(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    public string Provider { get; set; }
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public double Altitude { get; set; }
    public float Accuracy { get; set; }
    public long Time { get; set; }
  }

  public partial class LocationManager : Java.Lang.Object
  {
    public const string GpsProvider = "gps";
    public const string NetworkProvider = "network";
    public const string ModeChangedAction = "android.location.MODE_CHANGED";
    public const string ExtraLocationEnabled = "android.location.extra.LOCATION_ENABLED";

    public LocationManager() { }
    protected LocationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    /// <summary>
    /// Always false here. Android reports whether that provider is turned on.
    /// </summary>
    public bool IsProviderEnabled(string provider) => false;
  }

  public sealed partial class Criteria : Java.Lang.Object
  {
    public Criteria() { }
    public Accuracy Accuracy { get; set; }
    public Accuracy HorizontalAccuracy { get; set; }
    public Accuracy VerticalAccuracy { get; set; }
    public Power PowerRequirement { get; set; }
    public bool AltitudeRequired { get; set; }
  }

  public enum Accuracy { NoRequirement = 0, Fine = 1, Coarse = 2, Low = 1, Medium = 2, High = 3 }

  public enum Power { NoRequirement = 0, Low = 1, Medium = 2, High = 3 }
}
