/*
 * Carries the boolean from the front view visibility callback to managed subscribers, exposed
 * read-only as P0.
 */
using System;
using Android.Runtime;

namespace Com.Autonavi.AE.Gmap.Listener {
	// event args for SetFrontViewVisibilityHandler
	public class SetFrontViewVisibilityEventArgs : global::System.EventArgs {

		public SetFrontViewVisibilityEventArgs (bool p0)
		{
			this.p0 = p0;
		}
		
		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}
}
