/*
 * Exposes two Java classes nested in WatchIFReceptor, TideData and TopFishPoint, to C# as peer
 * objects whose properties read and write the Java object's values through JNI getter and setter
 * calls. Going out, each property accessor looks up its Java method in a static _members table by
 * a "name.(signature)" key and invokes it on this instance, passing any argument in a one-slot
 * stack buffer. Coming in, the Register attribute on each accessor names a static connector that
 * lazily builds and caches a delegate over an n_ method; Java calls that n_ method, which finds
 * the managed peer for the incoming handle and forwards to the same property, so an override in a
 * managed subclass can answer Java. TideData holds a DST flag, high-tide hour and minute,
 * latitude, longitude, port and port-list ids and a time difference, while TopFishPoint holds a
 * date, coordinates and a port name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Xamarin
{ 
    public partial class WatchIFReceptor : Java.Lang.Object
    {
        public partial class TideData : Java.Lang.Object
        {
            /// <summary>
            /// Member lookup table for TideData, bound to the JNI binary name of the Java class,
            /// where "$" separates the outer and nested class names. Every accessor and CanEqual
            /// below resolves its Java method through this one static table. The string must match
            /// the Java class exactly, or the class cannot be found when a member is first used.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$TideData", typeof (WatchIFReceptor.TideData));

#pragma warning disable 0169
            /// <summary>
            /// Boolean value backed by the Java isDstStatus and setDstStatus methods; "Z" in the
            /// signatures is the JNI code for boolean.
            /// </summary>
            public virtual unsafe bool DstStatus {
                // The three Register arguments are the Java method name, its JNI signature ("()Z"
                // means no arguments and a boolean result) and the name of the static connector
                // that supplies the callback when Java calls this getter on a managed subclass.
                [Register ("isDstStatus", "()Z", "GetIsDstStatusHandler")]
                get {
                    try {
                        // The key joins the method name and signature with a dot, and both must
                        // match the Java declaration. Null is passed because the getter takes no
                        // arguments.
                        var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDstStatus.()Z", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setDstStatus", "(Z)V", "GetSetDstStatus_ZHandler")]
                set {
                    try {
                        // One stack slot holds the single JNI argument; it lives until the setter
                        // returns, so it outlasts the call, and stackalloc is why the property is
                        // marked unsafe.
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        // Wraps the C# bool as a JNI boolean so it can be passed to the Java
                        // setter.
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setDstStatus.(Z)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// High-tide hour as a Java int ("I"). The setter forwards the value unchanged, with no
            /// range check on this side.
            /// </summary>
            public virtual unsafe int HighTideHour {
                [Register ("getHighTideHour", "()I", "GetGetHighTideHourHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getHighTideHour.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setHighTideHour", "(I)V", "GetSetHighTideHour_IHandler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setHighTideHour.(I)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// High-tide minute as a Java int. Like the hour, it is passed through unchecked, so an
            /// out-of-range value reaches Java as it is.
            /// </summary>
            public virtual unsafe int HighTideMinute {
                [Register ("getHighTideMinute", "()I", "GetGetHighTideMinuteHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getHighTideMinute.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setHighTideMinute", "(I)V", "GetSetHighTideMinute_IHandler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setHighTideMinute.(I)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Latitude as a Java double ("D"), read and written with no conversion or rounding.
            /// </summary>
            public virtual unsafe double Latitude {
                [Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLatitude.()D", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setLatitude", "(D)V", "GetSetLatitude_DHandler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setLatitude.(D)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Longitude as a Java double, handled the same way as Latitude.
            /// </summary>
            public virtual unsafe double Longitude {
                [Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLongitude.()D", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setLongitude", "(D)V", "GetSetLongitude_DHandler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setLongitude.(D)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Port id as a Java int, read and written with a virtual call on this instance.
            /// </summary>
            public virtual unsafe int PortId {
                [Register ("getPortId", "()I", "GetGetPortIdHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPortId.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setPortId", "(I)V", "GetSetPortId_IHandler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setPortId.(I)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Port-list id as a Java int, kept apart from PortId and set through its own Java
            /// setter.
            /// </summary>
            public virtual unsafe int PortListId {
                [Register ("getPortListId", "()I", "GetGetPortListIdHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPortListId.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setPortListId", "(I)V", "GetSetPortListId_IHandler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setPortListId.(I)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Time difference as a Java long ("J"). The full 64-bit value crosses JNI with no
            /// narrowing in either direction.
            /// </summary>
            public virtual unsafe long TimeDiff {
                [Register ("getTimeDiff", "()J", "GetGetTimeDiffHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getTimeDiff.()J", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setTimeDiff", "(J)V", "GetSetTimeDiff_JHandler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeDiff.(J)V", this, __args);
                    } finally {
                    }
                }
            }

#pragma warning restore 0169
#pragma warning disable 0169
            /// <summary>
            /// Connector for the setDstStatus callback. The delegate is built on the first request
            /// and cached in the static field, so later requests return the same instance. The
            /// delegate type name mirrors the JNI shape: PP is the JNIEnv pointer and the Java
            /// "this" handle, Z is the boolean parameter and V is the void result.
            /// </summary>
            static Delegate GetSetDstStatus_ZHandler ()
            {
                if (cb_setDstStatus_Z == null)
                    cb_setDstStatus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDstStatus_Z);
                return cb_setDstStatus_Z;
            }

            /// <summary>
            /// Java enters managed code here when setDstStatus runs on a managed subclass.
            /// DoNotTransfer leaves the "this" reference owned by the Java caller, and assigning
            /// the property runs any managed override.
            /// </summary>
            static void n_SetDstStatus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.DstStatus = p0;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for getHighTideHour; _JniMarshal_PP_I takes the two JNI pointers and
            /// returns an int.
            /// </summary>
            static Delegate GetGetHighTideHourHandler ()
            {
                if (cb_getHighTideHour == null)
                    cb_getHighTideHour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHighTideHour);
                return cb_getHighTideHour;
            }

            /// <summary>
            /// Finds the managed peer for the Java handle and returns its HighTideHour to Java as a
            /// JNI int.
            /// </summary>
            static int n_GetHighTideHour (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.HighTideHour;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            static Delegate GetSetHighTideHour_IHandler ()
            {
                if (cb_setHighTideHour_I == null)
                    cb_setHighTideHour_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHighTideHour_I);
                return cb_setHighTideHour_I;
            }

            /// <summary>
            /// Forwards the int from Java to the managed HighTideHour setter.
            /// </summary>
            static void n_SetHighTideHour_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.HighTideHour = p0;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for getHighTideMinute, cached like the others after its first creation.
            /// </summary>
            static Delegate GetGetHighTideMinuteHandler ()
            {
                if (cb_getHighTideMinute == null)
                    cb_getHighTideMinute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHighTideMinute);
                return cb_getHighTideMinute;
            }

            /// <summary>
            /// Returns the managed peer's HighTideMinute to the Java caller.
            /// </summary>
            static int n_GetHighTideMinute (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.HighTideMinute;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for setHighTideMinute, built over n_SetHighTideMinute_I with an int
            /// parameter and void result.
            /// </summary>
            static Delegate GetSetHighTideMinute_IHandler ()
            {
                if (cb_setHighTideMinute_I == null)
                    cb_setHighTideMinute_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHighTideMinute_I);
                return cb_setHighTideMinute_I;
            }

            /// <summary>
            /// Stores the minute that Java passed in through the managed property.
            /// </summary>
            static void n_SetHighTideMinute_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.HighTideMinute = p0;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for getLatitude; the D in _JniMarshal_PP_D is the double result.
            /// </summary>
            static Delegate GetGetLatitudeHandler ()
            {
                if (cb_getLatitude == null)
                    cb_getLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLatitude);
                return cb_getLatitude;
            }

            /// <summary>
            /// Resolves the peer without taking ownership of the handle and returns its Latitude.
            /// </summary>
            static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Latitude;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for setLatitude; its delegate takes one double after the two JNI pointers.
            /// </summary>
            static Delegate GetSetLatitude_DHandler ()
            {
                if (cb_setLatitude_D == null)
                    cb_setLatitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLatitude_D);
                return cb_setLatitude_D;
            }

            /// <summary>
            /// Applies the latitude from Java through the managed setter.
            /// </summary>
            static void n_SetLatitude_D (IntPtr jnienv, IntPtr native__this, double p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Latitude = p0;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for getLongitude, with the same double-returning shape as the latitude
            /// getter.
            /// </summary>
            static Delegate GetGetLongitudeHandler ()
            {
                if (cb_getLongitude == null)
                    cb_getLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLongitude);
                return cb_getLongitude;
            }

            /// <summary>
            /// Returns the managed peer's Longitude to Java.
            /// </summary>
            static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Longitude;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for setLongitude, cached after its first creation.
            /// </summary>
            static Delegate GetSetLongitude_DHandler ()
            {
                if (cb_setLongitude_D == null)
                    cb_setLongitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLongitude_D);
                return cb_setLongitude_D;
            }

            /// <summary>
            /// Forwards the longitude from Java to the managed setter.
            /// </summary>
            static void n_SetLongitude_D (IntPtr jnienv, IntPtr native__this, double p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Longitude = p0;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for getPortId, with an int result.
            /// </summary>
            static Delegate GetGetPortIdHandler ()
            {
                if (cb_getPortId == null)
                    cb_getPortId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPortId);
                return cb_getPortId;
            }

            /// <summary>
            /// Returns the managed peer's PortId as a JNI int.
            /// </summary>
            static int n_GetPortId (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.PortId;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for setPortId, taking one int parameter.
            /// </summary>
            static Delegate GetSetPortId_IHandler ()
            {
                if (cb_setPortId_I == null)
                    cb_setPortId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPortId_I);
                return cb_setPortId_I;
            }

            /// <summary>
            /// Stores the port id from Java through the managed property.
            /// </summary>
            static void n_SetPortId_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.PortId = p0;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for getPortListId, with an int result.
            /// </summary>
            static Delegate GetGetPortListIdHandler ()
            {
                if (cb_getPortListId == null)
                    cb_getPortListId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPortListId);
                return cb_getPortListId;
            }

            /// <summary>
            /// Returns the managed peer's PortListId to Java.
            /// </summary>
            static int n_GetPortListId (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.PortListId;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for setPortListId, built over n_SetPortListId_I.
            /// </summary>
            static Delegate GetSetPortListId_IHandler ()
            {
                if (cb_setPortListId_I == null)
                    cb_setPortListId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPortListId_I);
                return cb_setPortListId_I;
            }

            /// <summary>
            /// Forwards the port-list id from Java to the managed setter.
            /// </summary>
            static void n_SetPortListId_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.PortListId = p0;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for getTimeDiff; J in _JniMarshal_PP_J is the 64-bit long result.
            /// </summary>
            static Delegate GetGetTimeDiffHandler ()
            {
                if (cb_getTimeDiff == null)
                    cb_getTimeDiff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeDiff);
                return cb_getTimeDiff;
            }

            /// <summary>
            /// Returns the managed peer's TimeDiff to Java as a JNI long.
            /// </summary>
            static long n_GetTimeDiff (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.TimeDiff;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for setTimeDiff, taking one long parameter.
            /// </summary>
            static Delegate GetSetTimeDiff_JHandler ()
            {
                if (cb_setTimeDiff_J == null)
                    cb_setTimeDiff_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTimeDiff_J);
                return cb_setTimeDiff_J;
            }

            /// <summary>
            /// Stores the long time difference from Java through the managed setter.
            /// </summary>
            static void n_SetTimeDiff_J (IntPtr jnienv, IntPtr native__this, long p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.TimeDiff = p0;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Connector for canEqual; PPL_Z means one object-reference parameter and a boolean
            /// result.
            /// </summary>
            static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
            {
                if (cb_canEqual_Ljava_lang_Object_ == null)
                    cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
                return cb_canEqual_Ljava_lang_Object_;
            }

            /// <summary>
            /// Both handles stay owned by the Java caller, hence DoNotTransfer. A null Java
            /// argument resolves to a null wrapper before the managed CanEqual is called.
            /// </summary>
            static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.CanEqual (p0);
                return __ret;
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Calls the Java canEqual(Object) method on this instance and returns its boolean
            /// answer.
            /// </summary>
            [Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
            public virtual unsafe bool CanEqual (global::Java.Lang.Object p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null argument is sent as a zero handle, which Java sees as null; otherwise
                    // the wrapper's JNI handle is passed.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canEqual.(Ljava/lang/Object;)Z", this, __args);
                    return __rm;
                } finally {
                    // Keeps the argument's wrapper alive until the JNI call has returned, so its
                    // handle cannot be released by collection while Java is still using it.
                    GC.KeepAlive (p0);
                }
            }
#pragma warning restore 0169
        }

        public partial class TopFishPoint : Java.Lang.Object
        {
            /// <summary>
            /// Raw JNI class handle of the Java class these members belong to, read from the member
            /// table.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Hands the base Java.Lang.Object this class's member table so that shared peer logic
            /// resolves against the right Java class.
            /// </summary>
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when a wrapper is made for an existing Java instance; transfer tells the new
            /// wrapper whether it takes ownership of the given reference.
            /// </summary>
            protected TopFishPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Binds the Java no-argument constructor, with signature "()V".
            /// </summary>
            [Register (".ctor", "()V", "")]
            public unsafe TopFishPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle is already set when the Java side created this instance first and is
                // now building its managed peer, so a second Java object must not be made.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Allocates the Java object for the runtime type of this, so a managed
                    // subclass gets its own Java class instead of the base one.
                    JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                    // Takes ownership of the new local reference and binds it to this peer before
                    // the Java constructor runs, so callbacks made during construction can find
                    // the managed object.
                    SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java "()V" constructor on the object allocated above, finishing
                    // construction.
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }
#pragma warning disable 0169
            /// <summary>
            /// Date backed by the Java getDate and setDate methods, which use java.util.Date
            /// objects.
            /// </summary>
            public virtual unsafe Java.Util.Date Date {
                [Register ("getDate", "()Ljava/util/Date;", "GetGetDateHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.()Ljava/util/Date;", this, null);
                        // TransferLocalRef gives the returned local reference to the wrapper, and
                        // a null Java result comes back as null.
                        return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                [Register ("setDate", "(Ljava/util/Date;)V", "GetSetDate_Ljava_util_Date_Handler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        // A null Date is passed to Java as a null reference; otherwise the
                        // wrapper's handle is passed.
                        __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(Ljava/util/Date;)V", this, __args);
                    } finally {
                        // Keeps the Date wrapper reachable until setDate has returned.
                        GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// Latitude as a Java double. The key string matches TideData's, but it is resolved
            /// through this class's own member table.
            /// </summary>
            public virtual unsafe double Latitude {
                [Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLatitude.()D", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setLatitude", "(D)V", "GetSetLatitude_DHandler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setLatitude.(D)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Longitude as a Java double, with no conversion in either direction.
            /// </summary>
            public virtual unsafe double Longitude {
                [Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLongitude.()D", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setLongitude", "(D)V", "GetSetLongitude_DHandler")]
                set {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setLongitude.(D)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Port name, converted between a .NET string and java.lang.String on every access.
            /// </summary>
            public virtual unsafe string PortName {
                [Register ("getPortName", "()Ljava/lang/String;", "GetGetPortNameHandler")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPortName.()Ljava/lang/String;", this, null);
                        // Copies the Java string into a .NET string and releases the local
                        // reference. A null Java string gives null.
                        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                [Register ("setPortName", "(Ljava/lang/String;)V", "GetSetPortName_Ljava_lang_String_Handler")]
                set {
                    // Creates a local Java string copy of the value, with null becoming a null
                    // reference. This copy is what setPortName receives.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setPortName.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        // Frees the local reference in the finally block, so it is released even
                        // if the Java call throws.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for the getDate callback; it stays null until the connector is first
            /// asked for it.
            /// </summary>
            static Delegate cb_getDate;
#pragma warning disable 0169
            /// <summary>
            /// Builds the getDate callback delegate once and returns the cached one on later
            /// requests.
            /// </summary>
            static Delegate GetGetDateHandler ()
            {
                if (cb_getDate == null)
                    cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
                return cb_getDate;
            }

            /// <summary>
            /// Returns a new local reference to the peer's Date for the Java caller, or a zero
            /// handle when Date is null.
            /// </summary>
            static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TopFishPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Date);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for the setDate callback.
            /// </summary>
            static Delegate cb_setDate_Ljava_util_Date_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for setDate; PPL_V is one object-reference parameter and a void result.
            /// </summary>
            static Delegate GetSetDate_Ljava_util_Date_Handler ()
            {
                if (cb_setDate_Ljava_util_Date_ == null)
                    cb_setDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_util_Date_);
                return cb_setDate_Ljava_util_Date_;
            }

            /// <summary>
            /// Wraps the incoming Date reference without taking ownership, then assigns it through
            /// the managed property.
            /// </summary>
            static void n_SetDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TopFishPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Date = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for this class's getLatitude callback. Each nested class keeps its
            /// own static fields, so this one is kept apart from TideData's.
            /// </summary>
            static Delegate cb_getLatitude;
#pragma warning disable 0169
            /// <summary>
            /// Connector for TopFishPoint's getLatitude, lazily created and cached.
            /// </summary>
            static Delegate GetGetLatitudeHandler ()
            {
                if (cb_getLatitude == null)
                    cb_getLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLatitude);
                return cb_getLatitude;
            }

            /// <summary>
            /// Returns the TopFishPoint peer's Latitude to Java.
            /// </summary>
            static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TopFishPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Latitude;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for this class's setLatitude callback.
            /// </summary>
            static Delegate cb_setLatitude_D;
#pragma warning disable 0169
            /// <summary>
            /// Connector for setLatitude, taking one double parameter.
            /// </summary>
            static Delegate GetSetLatitude_DHandler ()
            {
                if (cb_setLatitude_D == null)
                    cb_setLatitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLatitude_D);
                return cb_setLatitude_D;
            }

            /// <summary>
            /// Stores the latitude from Java through the managed setter.
            /// </summary>
            static void n_SetLatitude_D (IntPtr jnienv, IntPtr native__this, double p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TopFishPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Latitude = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for this class's getLongitude callback.
            /// </summary>
            static Delegate cb_getLongitude;
#pragma warning disable 0169
            /// <summary>
            /// Connector for getLongitude, returning a double.
            /// </summary>
            static Delegate GetGetLongitudeHandler ()
            {
                if (cb_getLongitude == null)
                    cb_getLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLongitude);
                return cb_getLongitude;
            }

            /// <summary>
            /// Returns the TopFishPoint peer's Longitude to Java.
            /// </summary>
            static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TopFishPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Longitude;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for this class's setLongitude callback.
            /// </summary>
            static Delegate cb_setLongitude_D;
#pragma warning disable 0169
            /// <summary>
            /// Connector for setLongitude, built over n_SetLongitude_D.
            /// </summary>
            static Delegate GetSetLongitude_DHandler ()
            {
                if (cb_setLongitude_D == null)
                    cb_setLongitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLongitude_D);
                return cb_setLongitude_D;
            }

            /// <summary>
            /// Forwards the longitude from Java to the managed setter.
            /// </summary>
            static void n_SetLongitude_D (IntPtr jnienv, IntPtr native__this, double p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TopFishPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Longitude = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for the getPortName callback.
            /// </summary>
            static Delegate cb_getPortName;
#pragma warning disable 0169
            /// <summary>
            /// Connector for getPortName; its L result is a Java object reference.
            /// </summary>
            static Delegate GetGetPortNameHandler ()
            {
                if (cb_getPortName == null)
                    cb_getPortName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPortName);
                return cb_getPortName;
            }

            /// <summary>
            /// Returns a new local Java string made from the managed PortName, which is handed back
            /// to the Java caller as the method's result.
            /// </summary>
            static IntPtr n_GetPortName (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TopFishPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.PortName);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for the setPortName callback.
            /// </summary>
            static Delegate cb_setPortName_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for setPortName, taking one object-reference parameter.
            /// </summary>
            static Delegate GetSetPortName_Ljava_lang_String_Handler ()
            {
                if (cb_setPortName_Ljava_lang_String_ == null)
                    cb_setPortName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPortName_Ljava_lang_String_);
                return cb_setPortName_Ljava_lang_String_;
            }

            /// <summary>
            /// Copies the incoming Java string into .NET and assigns it to PortName.
            /// </summary>
            static void n_SetPortName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TopFishPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // DoNotTransfer leaves the string reference owned by the Java caller, so it is not
                // deleted here.
                var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.PortName = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for this class's canEqual callback.
            /// </summary>
            static Delegate cb_canEqual_Ljava_lang_Object_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for TopFishPoint's canEqual, lazily created and cached.
            /// </summary>
            static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
            {
                if (cb_canEqual_Ljava_lang_Object_ == null)
                    cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
                return cb_canEqual_Ljava_lang_Object_;
            }

            /// <summary>
            /// Resolves the peer and its argument, with a null reference becoming a null wrapper,
            /// and returns the managed CanEqual result to Java.
            /// </summary>
            static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.TopFishPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.CanEqual (p0);
                return __ret;
            }
#pragma warning restore 0169
        }
    }
}
