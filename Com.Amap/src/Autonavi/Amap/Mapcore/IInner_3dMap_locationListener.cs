/*
 * Binds a one-method Java location listener to C#, so managed code can receive location updates
 * through an Inner_3dMap_location peer.
 */
using Android.Runtime;
using Com.Autonavi.Amap.Mapcore;

namespace Com.Autonavi.Amap.Mapcore
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='Inner_3dMap_locationListener']"
	[Register("com/autonavi/amap/mapcore/Inner_3dMap_locationListener", "", "Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListenerInvoker")]
	public partial interface IInner_3dMap_locationListener : IJavaObject
	{

		/// <summary>
		/// The "L...;" descriptor must name the Java class bound to the Inner_3dMap_location peer
		/// type.
		/// </summary>
		[Register("onLocationChanged", "(Lcom/autonavi/amap/mapcore/Inner_3dMap_location;)V", "GetOnLocationChanged_Lcom_autonavi_amap_mapcore_Inner_3dMap_location_Handler:Com.Autonavi.Amap.Mapcore.IInner_3dMap_locationListenerInvoker, ObtaRel.Droid")]
		void OnLocationChanged(global::Com.Autonavi.Amap.Mapcore.Inner_3dMap_location p0);
	}
}
