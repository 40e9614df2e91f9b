/*
 * Exposes a Java class to managed code through JNI. The static `_members` table is bound to the
 * Java class path, and every member here resolves its class handle or method through it. The
 * public constructor creates a new Java instance only when no handle is set yet. `AddNowLocation`
 * sends a Context to the Java static method and wraps the returned location object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Service
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.service']/class[@name='LocationCollectionPresenter']"
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/fish/presentation/service/LocationCollectionPresenter", DoNotGenerateAcw = true)]
    public class LocationCollectionPresenter : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the same JNI class handle as `ThresholdClass`, which `_members` resolves from
        /// the registered Java class path.
        /// </summary>
        new internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object reference. `transfer` decides whether the wrapper takes
        /// ownership of that reference or leaves it to the caller.
        /// </summary>
        protected LocationCollectionPresenter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.service']/class[@name='LocationCollectionPresenter']/constructor[@name='LocationCollectionPresenter' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe LocationCollectionPresenter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached, so no second Java object is
            // created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // `StartCreateInstance` allocates the Java object for the "()V" signature.
                // `SetHandle` binds that local reference to this wrapper before
                // `FinishCreateInstance` runs the Java constructor, so the constructor runs on an
                // object that is already paired with its managed peer.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.service']/class[@name='LocationCollectionPresenter']/method[@name='addNowLocation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register("addNowLocation", "(Landroid/content/Context;)Landroid/location/Location;", "")]
        public static unsafe global::Android.Locations.Location? AddNowLocation(global::Android.Content.Context p0)
        {
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null Context is passed as a zero JNI reference instead of failing here. How
                // the Java method reacts to null is up to that method.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("addNowLocation.(Landroid/content/Context;)Landroid/location/Location;", __args);
                // `GetObject` takes ownership of the returned local reference. A zero handle
                // yields null, which is why the return type is nullable.
                return global::Java.Lang.Object.GetObject<global::Android.Locations.Location>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps `p0` reachable until the Java call has returned, so its wrapper cannot be
                // collected and release the handle mid-call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Binds the Java class path to this managed type once, and every JNI lookup in the class
        /// goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dordario/gshockplus2/ext/fish/presentation/service/LocationCollectionPresenter", typeof(LocationCollectionPresenter));
    }
}
