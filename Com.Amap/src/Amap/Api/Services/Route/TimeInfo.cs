/*
 * Wraps the Java class com/amap/api/services/route/TimeInfo so that managed code can create
 * instances, read and write its element list and start time, and use its Parcelable members. Every
 * property and method forwards to the Java method of the same name through the shared _members
 * table, which finds the target by name and JNI signature. The calls also run the other way: each
 * n_ method, reached through a cached delegate, lets a Java call land in a managed override in a
 * subclass, after first turning the raw JNI handles back into wrappers. Element lists cross the
 * boundary as java.util.List references wrapped in JavaList<TimeInfosElement>.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace Com.Amap.Api.Services.Route
{
    [Register("com/amap/api/services/route/TimeInfo", DoNotGenerateAcw=true)]
    public class TimeInfo : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// One table per class holding the Java type and its method and field lookups. Every call
        /// below finds its target here with a "name.signature" key, so each string must match the
        /// Java declaration exactly, or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/TimeInfo", typeof (TimeInfo));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same peer table as every other member.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
        /// type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a wrapper is needed for a Java object that already exists. The transfer
        /// argument decides whether the new wrapper takes over the given reference or leaves it
        /// with the caller.
        /// </summary>
        protected TimeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register ("CREATOR")]
        public static Android.OS.IParcelableCreator Creator {
            // Reads the static CREATOR field again on every access. TransferLocalRef gives the
            // returned local reference to the new wrapper, so the reference is not left dangling.
            get {
                return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Builds a Java TimeInfo from a Parcel through the Java (Parcel) constructor. A null
        /// parcel is passed to Java as a null reference, not rejected here.
        /// </summary>
        [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "Required to match Java API")]
        public unsafe TimeInfo (global::Android.OS.Parcel p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when this managed object is being made for an existing Java
            // instance. In that case creating a second Java object must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // StartCreateInstance creates the Java object for the runtime type, and SetHandle
            // binds it to this wrapper. Only then does FinishCreateInstance complete the
            // construction, which keeps this order fixed.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);

            // The parcel was passed only as a raw handle, so its wrapper is kept reachable until
            // the Java call has returned.
            global::System.GC.KeepAlive (p0);
        }


        /// <summary>
        /// Runs the same three-step creation sequence with the no-argument Java constructor and no
        /// argument array.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe TimeInfo ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }


        /// <summary>
        /// Cached delegate for the getElements callback. The handler below creates it on first
        /// request, and the Register attribute on Elements refers to that handler by name.
        /// </summary>
        static Delegate cb_getElements;
#pragma warning disable 0169
        static Delegate GetGetElementsHandler ()
        {
            if (cb_getElements == null)
                cb_getElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElements);
            return cb_getElements;
        }

        /// <summary>
        /// Entry point for Java calls to getElements. It finds the managed wrapper for the Java
        /// this without taking over its reference, reads Elements (so a subclass override runs),
        /// and hands the list back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetElements (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Services.Route.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TimeInfosElement>.ToLocalJniHandle (__this.Elements);
        }
#pragma warning restore 0169

        static Delegate cb_setElements_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetSetElements_Ljava_util_List_Handler ()
        {
            if (cb_setElements_Ljava_util_List_ == null)
                cb_setElements_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetElements_Ljava_util_List_);
            return cb_setElements_Ljava_util_List_;
        }

        /// <summary>
        /// Java-to-managed path for setElements. The incoming list is wrapped with DoNotTransfer
        /// because the reference still belongs to the JNI caller.
        /// </summary>
        static void n_SetElements_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.TimeInfosElement> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TimeInfosElement>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Elements = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read calls Java getElements and wraps the list it returns. Nothing is cached on the
        /// managed side, so two reads give two wrappers.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.TimeInfosElement> Elements {
            [Register ("getElements", "()Ljava/util/List;", "GetGetElementsHandler")]
            get {
                        return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TimeInfosElement>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getElements.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

            }
            [Register ("setElements", "(Ljava/util/List;)V", "GetSetElements_Ljava_util_List_Handler")]
            set {
                // Turns the managed list into a local JNI reference for the call. The finally
                // block deletes that reference and keeps value alive even when the Java call
                // throws.
                IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TimeInfosElement>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setElements.(Ljava/util/List;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Same callback pair for the start time. J in the signatures is the JNI code for a 64-bit
        /// long.
        /// </summary>
        static Delegate cb_getStartTime;
#pragma warning disable 0169
        static Delegate GetGetStartTimeHandler ()
        {
            if (cb_getStartTime == null)
                cb_getStartTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetStartTime);
            return cb_getStartTime;
        }

        static long n_GetStartTime (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Services.Route.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StartTime;
        }
#pragma warning restore 0169

        static Delegate cb_setStartTime_J;
#pragma warning disable 0169
        static Delegate GetSetStartTime_JHandler ()
        {
            if (cb_setStartTime_J == null)
                cb_setStartTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetStartTime_J);
            return cb_setStartTime_J;
        }

        static void n_SetStartTime_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Amap.Api.Services.Route.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartTime = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getStartTime and setStartTime. The long passes through unchanged in
        /// both directions.
        /// </summary>
        public virtual unsafe long StartTime {
            [Register ("getStartTime", "()J", "GetGetStartTimeHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getStartTime.()J", this, null);
            }
            [Register ("setStartTime", "(J)V", "GetSetStartTime_JHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setStartTime.(J)V", this, __args);
            }
        }

        /// <summary>
        /// Callback pair that lets a Java call to describeContents reach a managed override.
        /// </summary>
        static Delegate cb_describeContents;
#pragma warning disable 0169
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
            return cb_describeContents;
        }

        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Services.Route.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents ();
        }
#pragma warning restore 0169

        [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents ()
        {
            // Returns whatever the Java describeContents returns, with no check on the value.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
        }

        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Java passes the write flags as a plain int, which is cast to ParcelableWriteFlags before
        /// the managed WriteToParcel runs. The parcel is wrapped without taking over its reference.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            global::Com.Amap.Api.Services.Route.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
            __this.WriteToParcel (p0, p1);
        }
#pragma warning restore 0169

        [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "Required to match Java API")]
        public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            // The parcel goes as its handle, or as a null reference when it is null. The flags go
            // back to the int the Java signature expects, and KeepAlive holds the parcel wrapper
            // until the call returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((int) p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            global::System.GC.KeepAlive (p0);
        }

    }
}
