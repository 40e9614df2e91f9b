using Android.Runtime;

namespace Com.Autonavi.AE.Gmap.Listener
{
	/// <since version="3.2.0">
	/// <java-name>
	/// com/autonavi/ae/gmap/listener/AMapWidgetListener
	/// </java-name>
	[Register ("com/autonavi/ae/gmap/listener/AMapWidgetListener", "", "Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker")]
	public partial interface IAMapWidgetListener : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// invalidateCompassView
		/// </java-name>
		[Register ("invalidateCompassView", "()V", "GetInvalidateCompassViewHandler:Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker, ObtaRel.Droid")]
		void InvalidateCompassView ();

		/// <java-name>
		/// invalidateScaleView
		/// </java-name>
		[Register ("invalidateScaleView", "()V", "GetInvalidateScaleViewHandler:Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker, ObtaRel.Droid")]
		void InvalidateScaleView ();

		/// <java-name>
		/// invalidateZoomController
		/// </java-name>
		[Register ("invalidateZoomController", "(F)V", "GetInvalidateZoomController_FHandler:Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker, ObtaRel.Droid")]
		void InvalidateZoomController (float p0);

		/// <java-name>
		/// setFrontViewVisibility
		/// </java-name>
		[Register ("setFrontViewVisibility", "(Z)V", "GetSetFrontViewVisibility_ZHandler:Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker, ObtaRel.Droid")]
		void SetFrontViewVisibility (bool p0);

	}
}
