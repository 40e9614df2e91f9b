/*
 * Wraps a Java class with a no-argument constructor and one static calculation, GetTargetSteps,
 * which takes an int and a float and returns an int. The constructor creates and binds a Java
 * instance. GetTargetSteps needs no instance: it packs both arguments into a stack array of JNI
 * values and returns the Java int unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activity.Detail
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activity/detail/ActivityDetailUseCase", DoNotGenerateAcw = true)]
    public class ActivityDetailUseCase : global::Java.Lang.Object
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
        /// Wraps a Java object that already exists, from its handle.
        /// </summary>
        protected ActivityDetailUseCase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activity.detail']/class[@name='ActivityDetailUseCase']/constructor[@name='ActivityDetailUseCase' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ActivityDetailUseCase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means Java already created this object, so no second instance is
            // made.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // Creates the Java instance with "()V". GetType() lets a managed subclass get its
                // own Java class.
                var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Binds the handle before the Java constructor runs, so overridden methods called
                // during construction reach this peer.
                SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activity.detail']/class[@name='ActivityDetailUseCase']/method[@name='getTargetSteps' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
        [global::Android.Runtime.Register("getTargetSteps", "(IF)I", "")]
        public static unsafe int GetTargetSteps(int p0, float p1)
        {
            const string __id = "getTargetSteps.(IF)I";
            try
            {
                // p0 and p1 are passed to Java unchanged, in that order. Any rounding of the float
                // happens on the Java side.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Member table used by both the constructor and the static call.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activity/detail/ActivityDetailUseCase", typeof (ActivityDetailUseCase));
    }
}
