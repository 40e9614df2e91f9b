/*
 * Wraps the Java class com/amap/api/services/route/TimeInfosElement, the element type that
 * TimeInfo keeps in its list. It exposes five Java getter and setter pairs as properties: two
 * floats (Duration, Tolls), two ints (Pathindex, Restriction) and a list of TMC objects, along
 * with the Parcelable members. Each property read or write is a JNI call resolved through the
 * shared _members table; no value is stored on the managed side. For every Java method there is
 * also a static n_ method and a lazily created delegate, so that Java calls can reach managed
 * overrides. Instances are built either empty or from a Parcel, using the same start, bind and
 * finish sequence.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace Com.Amap.Api.Services.Route
{
    [Register("com/amap/api/services/route/TimeInfosElement", DoNotGenerateAcw=true)]
    public class TimeInfosElement : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Peer table for this class. Every "name.signature" string used below is looked up here
        /// and must match the Java method exactly, or the call fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/TimeInfosElement", typeof (TimeInfosElement));

        /// <summary>
        /// JNI handle of the Java class, taken from the peer table.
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
        /// These two overrides report the Java class and the managed type that this wrapper
        /// corresponds to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument says whether this wrapper now owns
        /// the passed reference or must leave it to the caller.
        /// </summary>
        protected TimeInfosElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register ("CREATOR")]
        public static Android.OS.IParcelableCreator Creator {
            // Each access reads the static CREATOR field through JNI and wraps it, taking over the
            // local reference the read returns.
            get {
                return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Creates the Java object through its (Parcel) constructor. A null parcel reaches Java as
        /// a null reference.
        /// </summary>
        [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "Required to match Java API")]
        public unsafe TimeInfosElement (global::Android.OS.Parcel p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A set handle means a Java instance already exists for this managed object, so no new
            // Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The Java object is created for the runtime type and bound with SetHandle before
            // FinishCreateInstance runs, so the wrapper and its Java object are linked when
            // construction completes.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);

            // Keeps the parcel wrapper reachable until after the JNI call, since only its raw
            // handle went across.
            global::System.GC.KeepAlive (p0);
        }


        /// <summary>
        /// No-argument constructor. It follows the same sequence with the "()V" signature and a
        /// null argument array.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe TimeInfosElement ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }


        /// <summary>
        /// Delegate cache for the getDuration callback, filled on first request by
        /// GetGetDurationHandler. The Register attribute on Duration names that handler.
        /// </summary>
        static Delegate cb_getDuration;
#pragma warning disable 0169
        static Delegate GetGetDurationHandler ()
        {
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDuration);
            return cb_getDuration;
        }

        /// <summary>
        /// Called from Java. It resolves the managed wrapper for the Java this without taking over
        /// its reference, then reads Duration so that any managed override supplies the float.
        /// </summary>
        static float n_GetDuration (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Duration;
        }
#pragma warning restore 0169

        static Delegate cb_setDuration_F;
#pragma warning disable 0169
        static Delegate GetSetDuration_FHandler ()
        {
            if (cb_setDuration_F == null)
                cb_setDuration_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDuration_F);
            return cb_setDuration_F;
        }

        /// <summary>
        /// Java-to-managed setter path. The float arrives by value and is assigned to Duration on
        /// the resolved wrapper.
        /// </summary>
        static void n_SetDuration_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Duration = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads call Java getDuration and writes call setDuration. F in the signatures is the JNI
        /// code for a 32-bit float.
        /// </summary>
        public virtual unsafe float Duration {
            [Register ("getDuration", "()F", "GetGetDurationHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualSingleMethod ("getDuration.()F", this, null);
            }
            [Register ("setDuration", "(F)V", "GetSetDuration_FHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setDuration.(F)V", this, __args);
            }
        }

        static Delegate cb_getPathindex;
#pragma warning disable 0169
        /// <summary>
        /// Creates and caches the delegate for getPathindex when it is first requested, and returns
        /// the cached one afterwards.
        /// </summary>
        static Delegate GetGetPathindexHandler ()
        {
            if (cb_getPathindex == null)
                cb_getPathindex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPathindex);
            return cb_getPathindex;
        }

        /// <summary>
        /// Lets a Java call to getPathindex return the managed Pathindex of the resolved wrapper.
        /// </summary>
        static int n_GetPathindex (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Pathindex;
        }
#pragma warning restore 0169

        static Delegate cb_setPathindex_I;
#pragma warning disable 0169
        static Delegate GetSetPathindex_IHandler ()
        {
            if (cb_setPathindex_I == null)
                cb_setPathindex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPathindex_I);
            return cb_setPathindex_I;
        }

        /// <summary>
        /// Lets a Java call to setPathindex assign to the managed Pathindex, so a subclass override
        /// sees the value.
        /// </summary>
        static void n_SetPathindex_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Pathindex = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int property backed by Java getPathindex and setPathindex. The value crosses unchanged,
        /// and no range is checked on the managed side.
        /// </summary>
        public virtual unsafe int Pathindex {
            [Register ("getPathindex", "()I", "GetGetPathindexHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getPathindex.()I", this, null);
            }
            [Register ("setPathindex", "(I)V", "GetSetPathindex_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setPathindex.(I)V", this, __args);
            }
        }

        static Delegate cb_getRestriction;
#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for getRestriction, built the first time the handler is asked for it.
        /// </summary>
        static Delegate GetGetRestrictionHandler ()
        {
            if (cb_getRestriction == null)
                cb_getRestriction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRestriction);
            return cb_getRestriction;
        }

        /// <summary>
        /// Routes a Java getRestriction call to the managed Restriction of the wrapper found for
        /// the Java this.
        /// </summary>
        static int n_GetRestriction (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Restriction;
        }
#pragma warning restore 0169

        static Delegate cb_setRestriction_I;
#pragma warning disable 0169
        static Delegate GetSetRestriction_IHandler ()
        {
            if (cb_setRestriction_I == null)
                cb_setRestriction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRestriction_I);
            return cb_setRestriction_I;
        }

        /// <summary>
        /// Routes a Java setRestriction call to the managed Restriction setter.
        /// </summary>
        static void n_SetRestriction_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Restriction = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int property forwarded to Java getRestriction and setRestriction. Every read is a fresh
        /// JNI call, so it reflects the current Java value.
        /// </summary>
        public virtual unsafe int Restriction {
            [Register ("getRestriction", "()I", "GetGetRestrictionHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getRestriction.()I", this, null);
            }
            [Register ("setRestriction", "(I)V", "GetSetRestriction_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setRestriction.(I)V", this, __args);
            }
        }

        static Delegate cb_getTMCs;
#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for getTMCs, created when first requested.
        /// </summary>
        static Delegate GetGetTMCsHandler ()
        {
            if (cb_getTMCs == null)
                cb_getTMCs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTMCs);
            return cb_getTMCs;
        }

        /// <summary>
        /// Java-to-managed getter for the TMC list. The list read from TMCs is turned into a new
        /// local JNI reference, which becomes the return value Java receives.
        /// </summary>
        static IntPtr n_GetTMCs (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.ToLocalJniHandle (__this.TMCs);
        }
#pragma warning restore 0169

        static Delegate cb_setTMCs_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetSetTMCs_Ljava_util_List_Handler ()
        {
            if (cb_setTMCs_Ljava_util_List_ == null)
                cb_setTMCs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTMCs_Ljava_util_List_);
            return cb_setTMCs_Ljava_util_List_;
        }

        /// <summary>
        /// The list Java passes is wrapped with DoNotTransfer because the JNI caller still owns
        /// that reference. The wrapped list is then assigned to TMCs.
        /// </summary>
        static void n_SetTMCs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.TMC> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TMCs = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// List property of TMC objects forwarded to Java getTMCs and setTMCs.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.TMC> TMCs {
            [Register ("getTMCs", "()Ljava/util/List;", "GetGetTMCsHandler")]
            get {
                        // Each read wraps the java.util.List returned by getTMCs. TransferLocalRef
                        // lets the wrapper own and later release that local reference.
                        return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTMCs.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

            }
            [Register ("setTMCs", "(Ljava/util/List;)V", "GetSetTMCs_Ljava_util_List_Handler")]
            set {
                // The managed list becomes a local JNI reference only for the duration of the
                // call. The finally block deletes it and keeps value alive whether setTMCs returns
                // or throws.
                IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setTMCs.(Ljava/util/List;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        static Delegate cb_getTolls;
#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for getTolls, created lazily like the others.
        /// </summary>
        static Delegate GetGetTollsHandler ()
        {
            if (cb_getTolls == null)
                cb_getTolls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTolls);
            return cb_getTolls;
        }

        /// <summary>
        /// Lets a Java call to getTolls return the managed Tolls of the resolved wrapper.
        /// </summary>
        static float n_GetTolls (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Tolls;
        }
#pragma warning restore 0169

        static Delegate cb_setTolls_F;
#pragma warning disable 0169
        static Delegate GetSetTolls_FHandler ()
        {
            if (cb_setTolls_F == null)
                cb_setTolls_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTolls_F);
            return cb_setTolls_F;
        }

        /// <summary>
        /// Lets a Java call to setTolls pass its float to the managed Tolls setter.
        /// </summary>
        static void n_SetTolls_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Tolls = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Float property forwarded to Java getTolls and setTolls, with the value passed by value
        /// both ways.
        /// </summary>
        public virtual unsafe float Tolls {
            [Register ("getTolls", "()F", "GetGetTollsHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualSingleMethod ("getTolls.()F", this, null);
            }
            [Register ("setTolls", "(F)V", "GetSetTolls_FHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setTolls.(F)V", this, __args);
            }
        }

        static Delegate cb_describeContents;
#pragma warning disable 0169
        /// <summary>
        /// Delegate cache for the describeContents callback.
        /// </summary>
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Lets a Java call to describeContents return the result of a managed override.
        /// </summary>
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents ();
        }
#pragma warning restore 0169

        [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents ()
        {
            // Returns the int from Java describeContents, with no check on the value.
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
        /// Java passes the parcel handle and an int flag value. The parcel is wrapped without
        /// ownership, and the int is cast to ParcelableWriteFlags for the managed call.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            global::Com.Amap.Api.Services.Route.TimeInfosElement __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TimeInfosElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
            __this.WriteToParcel (p0, p1);
        }
#pragma warning restore 0169

        [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "Required to match Java API")]
        public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            // Two arguments go across: the parcel handle, or a null reference when the parcel is
            // null, and the flags cast back to int for the "(Landroid/os/Parcel;I)V" signature.
            // The parcel wrapper is kept alive until the call returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((int) p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            global::System.GC.KeepAlive (p0);
        }

    }
}
