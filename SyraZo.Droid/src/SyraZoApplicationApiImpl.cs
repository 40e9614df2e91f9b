/*
 * Lets managed code supply the GPS-to-China coordinate conversion that SyraZoApplicationApi calls.
 * It does this through a singleton whose event returns the converted point.
 */
using Android.Locations;
using Com.Dordario.Syrazo.Application;

namespace SyraZo.Droid
{
    public class SyraZoApplicationApiImpl : SyraZoApplicationApi
    {
        public static SyraZoApplicationApiImpl Instance { get; } = new SyraZoApplicationApiImpl();
        /// <summary>
        /// With no handler added, the empty default returns new Native.LatLng(). With several
        /// handlers, only the last one's result is used, as for any multicast delegate.
        /// </summary>
        public event Native.ConvertGPSLatLngToChinaLatLng OnConvertGPSLatLngToChinaLatLng = delegate { return new Native.LatLng(); };
        private SyraZoApplicationApiImpl() { }
        public override Location ConvertGPSLatLngToChinaLatLng(Location location)
        {
            // The Location passed in is changed in place, and the same object is returned.
            Native.LatLng latLng = OnConvertGPSLatLngToChinaLatLng(new Native.LatLng { Latitude = location.Latitude, Longitude = location.Longitude });
            location.Latitude = latLng.Latitude;
            location.Longitude = latLng.Longitude;
            return location;
        }
    }
}
