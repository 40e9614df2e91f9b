/*
 * Binds a Java output interface with one callback, SetLocation, through which Java passes a
 * location object to the managed implementer.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource
{
    [Register("com/dordario/gshockplus2/ext/fish/data/datasource/LocationSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.ILocationSourceOutputInvoker")]
	public interface ILocationSourceOutput : IJavaObject
    {
        /// <summary>
        /// The JNI type android/location/Location maps to Android.Locations.Location.
        /// </summary>
        [Register("setLocation", "(Landroid/location/Location;)V", "GetSetLocation_Landroid_location_Location_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.ILocationSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetLocation(Android.Locations.Location p0);
    }
}
