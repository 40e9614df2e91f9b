/*
 * Carries the float from the zoom controller callback to managed subscribers, exposed read-only as
 * P0.
 */
using System;
using Android.Runtime;

namespace Com.Autonavi.AE.Gmap.Listener {
	// event args for InvalidateZoomControllerHandler
	public class InvalidateZoomControllerEventArgs : global::System.EventArgs {

		public InvalidateZoomControllerEventArgs (float p0)
		{
			this.p0 = p0;
		}
		
		float p0;
		public float P0 {
			get { return p0; }
		}
	}
}
