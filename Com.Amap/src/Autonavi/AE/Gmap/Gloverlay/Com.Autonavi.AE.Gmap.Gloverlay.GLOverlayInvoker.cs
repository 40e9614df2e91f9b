/*
 * Wraps an existing Java GLOverlay instance in a concrete managed peer, passing the handle and its
 * ownership to the GLOverlay base and exposing its own peer member table for JNI lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap.Gloverlay
{
    [Register("com/autonavi/ae/gmap/gloverlay/GLOverlay", DoNotGenerateAcw = true)]
    internal class GLOverlayInvoker : GLOverlay
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/autonavi/ae/gmap/gloverlay/GLOverlay", typeof(GLOverlayInvoker));

        public GLOverlayInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
    }
}
