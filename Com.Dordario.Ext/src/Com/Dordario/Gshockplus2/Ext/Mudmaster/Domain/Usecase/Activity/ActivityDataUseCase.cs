/*
 * Offers three static Java lookups that return day or month model objects, plus a no-argument
 * constructor. Each lookup packs its int arguments, and a string when there is one, into a stack
 * array of JNI values. It then calls the static Java method by name and signature and wraps the
 * Java object it gets back. String arguments become Java strings for the length of the call and
 * are released in finally, even if the call throws. The static methods need no instance of this
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activity
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activity/ActivityDataUseCase", DoNotGenerateAcw = true)]
    public class ActivityDataUseCase : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle resolved through _members and returned by ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the base class the shared member table, which is also used for the static calls
        /// below.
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
        protected ActivityDataUseCase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activity']/class[@name='ActivityDataUseCase']/constructor[@name='ActivityDataUseCase' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ActivityDataUseCase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists because it was created from
            // Java, so no second one is made.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // Creates the Java instance with the no-argument constructor. GetType() lets a
                // managed subclass get its own Java class.
                var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Binds the handle before the Java constructor runs, so callbacks during
                // construction find this peer.
                SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activity']/class[@name='ActivityDataUseCase']/method[@name='getActivityDayModel' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("getActivityDayModel", "(III)Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityDayModel;", "")]
        public static unsafe global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel? GetActivityDayModel(int p0, int p1, int p2)
        {
            // The signature takes three ints and returns an ActivityDayModel.
            const string __id = "getActivityDayModel.(III)Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityDayModel;";
            try
            {
                // The three ints go to Java in the same order as p0, p1 and p2. No range check is
                // made on the managed side.
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The wrapper takes over the local reference from the call. The result is
                // nullable, so callers must handle a missing model.
                return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activity']/class[@name='ActivityDataUseCase']/method[@name='getActivityDayModelWithMissionLogFlag' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getActivityDayModelWithMissionLogFlag", "(IIILjava/lang/String;)Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityDayModel;", "")]
        public static unsafe global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel? GetActivityDayModelWithMissionLogFlag(int p0, int p1, int p2, string? p3)
        {
            // Same lookup as GetActivityDayModel, with a fourth java.lang.String argument.
            const string __id = "getActivityDayModelWithMissionLogFlag.(IIILjava/lang/String;)Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityDayModel;";

            // Converts p3 into a local Java string reference that lives only for this call.
            var p3_ = JNIEnv.NewString(p3);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3_);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The wrapper takes over the returned local reference, so only the string
                // reference is released below.
                return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so the string's local reference never
                // outlives the call.
                JNIEnv.DeleteLocalRef (p3_);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activity']/class[@name='ActivityDataUseCase']/method[@name='getActivityMonthModelWithMissionLogFlag' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getActivityMonthModelWithMissionLogFlag", "(IILjava/lang/String;)Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityMonthModel;", "")]
        public static unsafe global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel? GetActivityMonthModelWithMissionLogFlag(int p0, int p1, string? p2)
        {
            // Two ints and a String, returning an ActivityMonthModel.
            const string __id = "getActivityMonthModelWithMissionLogFlag.(IILjava/lang/String;)Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityMonthModel;";

            // Local Java string for p2, released in finally.
            var p2_ = JNIEnv.NewString(p2);
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2_);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Wraps the returned month object, taking over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the string reference whether or not the call succeeded.
                JNIEnv.DeleteLocalRef (p2_);
            }
        }

        /// <summary>
        /// Member table for this Java class. The static method ids above resolve against it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activity/ActivityDataUseCase", typeof (ActivityDataUseCase));
    }
}
