/*
 * Wraps a Java class whose only managed entry point is a no-argument constructor. Constructing the
 * managed object creates a Java instance and binds this wrapper to it, and nothing else on it can
 * be called from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activity
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activity/ActivityDataCacheObserver", DoNotGenerateAcw = true)]
    public class ActivityDataCacheObserver : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle resolved through _members and returned by ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the base class the shared member table for this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, from a handle and an ownership choice.
        /// </summary>
        protected ActivityDataCacheObserver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activity']/class[@name='ActivityDataCacheObserver']/constructor[@name='ActivityDataCacheObserver' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ActivityDataCacheObserver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means Java already created this object and the managed peer is
            // only being attached, so no new Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // "()V" selects the no-argument Java constructor. GetType() makes a managed
                // subclass get its own Java class.
                var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Binding the handle before FinishCreateInstance lets the Java constructor reach
                // managed overrides.
                SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Member table keyed by the Java class name, shared by all instances.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activity/ActivityDataCacheObserver", typeof (ActivityDataCacheObserver));
    }
}
