/*
 * Connection guidance overlay variant that only swaps in its own watch image resource name.
 */
using Xamarin.Forms;


namespace MELBEVAN {
	class ConnectionGuidanceOverlayQXVN8 : ConnectionGuidanceOverlay {
		protected override string WatchImageSource { get { return "qx_vn8_dialogimage"; } }

		public ConnectionGuidanceOverlayQXVN8() : base() {
		}
	}
}
