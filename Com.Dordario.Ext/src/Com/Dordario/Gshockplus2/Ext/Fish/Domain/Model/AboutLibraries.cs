/*
 * Exposes a Java-side fishing point record, holding area name, country, date, coordinates, port
 * ids and tide fields, as a managed wrapper. Each managed property getter or setter converts its
 * arguments to JNI values and calls the matching Java method through the shared static _members
 * table, using a "name.signature" key. The other direction runs through the static n_* methods.
 * Java calls them by way of the delegates that the Get*Handler methods create once and cache in
 * the static cb_* fields, and each n_* method routes back into the managed virtual property so a
 * managed override takes effect. Every instance call needs a live Java peer, which the
 * constructors provide, before any property is read or written.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']"
    [global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/domain/model/FishPointModel", DoNotGenerateAcw=true)]
    public class FishPointModel : global::Java.Lang.Object {
        /// <summary>
        /// Holds the method lookup table that every property and CanEqual call goes through. It is
        /// bound to the Java class by its JNI type name. Each call passes a "name.signature" key
        /// that must match a Java method exactly, or the lookup fails at run time. It is shared by
        /// all instances, so a method is resolved once per class and not once per object.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/domain/model/FishPointModel", typeof (FishPointModel));

        /// <summary>
        /// Gives other code in the same assembly the raw JNI class handle taken from _members,
        /// without going through an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hidden from debuggers and editors because it is plumbing: it hands the base
        /// Java.Lang.Object this class's own member table, so inherited JNI calls use the
        /// FishPointModel class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class handle that belongs to this binding level. It comes from the same
        /// _members table as class_ref, so the two always agree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type registered with _members, which is FishPointModel itself even
        /// when the instance is a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists and does not create one. transfer says whether
        /// the wrapper takes over the incoming reference (TransferLocalRef and similar) or leaves
        /// it with the caller (DoNotTransfer). The runtime needs this constructor when GetObject
        /// must build a wrapper for a handle it has not seen before.
        /// </summary>
        protected FishPointModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java FishPointModel through its no-argument Java constructor, the "()V"
        /// signature. The base call passes IntPtr.Zero, so at first no Java object is attached.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe FishPointModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle at this point means the instance is already bound to a Java
            // object. Returning here keeps a second Java object from being created and overwriting
            // that binding.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() is passed rather than typeof(FishPointModel), so a managed subclass
                // gets an instance of its own Java type and not of the base Java class.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle is stored before FinishCreateInstance runs. If the Java constructor
                // calls back into overridden methods, the runtime can then already map the Java
                // object to this managed instance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the getAreaName callback. It stays null until GetGetAreaNameHandler
        /// first runs, and it is static, so all instances share it. The other cb_* fields follow
        /// the same lifecycle for their own methods.
        /// </summary>
        static Delegate cb_getAreaName;

        static Delegate cb_setAreaName_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getAreaName' and count(parameter)=0]"
        public virtual unsafe string AreaName {
            [Register ("getAreaName", "()Ljava/lang/String;", "GetGetAreaNameHandler")]
            get {
                try {
                    // Calls the Java getter. The result is a JNI local reference to a Java string,
                    // and it may be a null reference.
                    JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAreaName.()Ljava/lang/String;", this, null);
                    // Copies the Java string into a managed string. TransferLocalRef lets
                    // GetString release the local reference, so the getter leaves no JNI reference
                    // behind. A Java null comes back as a C# null.
                    return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setAreaName", "(Ljava/lang/String;)V", "GetSetAreaName_Ljava_lang_String_Handler")]
            set {
                // Creates a new local Java string for the argument. A null value produces a zero
                // handle, which reaches Java as null.
                IntPtr native_p0 = JNIEnv.NewString (value);
                try {
                    // A single argument slot on the stack. Nothing is allocated on the managed
                    // heap, and the slot goes away when the setter returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setAreaName.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // The local string reference is freed in finally, so it is released even when
                    // the Java setter throws. Without this, every call would leak one JNI local
                    // reference until the thread's native frame unwinds.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        static Delegate cb_getCountry;

        static Delegate cb_setCountry_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getCountry' and count(parameter)=0]"
        public virtual unsafe string Country {
            [Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
            get {
                try {
                    // Same string round-trip as AreaName: a local reference from Java, released by
                    // GetString.
                    JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCountry.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
            set {
                // The same allocate-then-free pattern as the AreaName setter. The DeleteLocalRef
                // below must stay paired with this NewString.
                IntPtr native_p0 = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setCountry.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        static Delegate cb_getDate;

        static Delegate cb_setDate_Ljava_util_Date_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getDate' and count(parameter)=0]"
        public virtual unsafe global::Java.Util.Date Date {
            [Register ("getDate", "()Ljava/util/Date;", "GetGetDateHandler")]
            get {
                try {
                    // The Java getter returns an object reference to a java.util.Date, or a null
                    // reference.
                    JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.()Ljava/util/Date;", this, null);
                    // GetObject wraps the Java Date in a managed Java.Util.Date. It reuses an
                    // existing wrapper for that Java object if one is registered, and takes over
                    // the local reference. A Java null gives a C# null.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setDate", "(Ljava/util/Date;)V", "GetSetDate_Ljava_util_Date_Handler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The Date already has a Java object, so its existing handle is passed
                    // directly and no new reference is created. A null Date becomes a zero handle,
                    // which is Java null. Because of this there is no DeleteLocalRef here: the
                    // handle belongs to value's wrapper.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(Ljava/util/Date;)V", this, __args);
                } finally {
                    // Keeps the managed Date wrapper reachable until the Java call has returned.
                    // Otherwise the garbage collector could finalize the wrapper and release its
                    // handle while Java is still using it.
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate cb_isDst;

        static Delegate cb_setDst_Z;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='isDst' and count(parameter)=0]"
        public virtual unsafe bool Dst {
            [Register ("isDst", "()Z", "GetIsDstHandler")]
            get {
                try {
                    // Primitive results come back by value, so there is no JNI reference to
                    // release. The same holds for the double and int properties below.
                    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDst.()Z", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setDst", "(Z)V", "GetSetDst_ZHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool is passed as a JNI boolean argument. No references are involved,
                    // which is why the finally block is empty.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setDst.(Z)V", this, __args);
                } finally {
                }
            }
        }

        static Delegate cb_getLatitude;

        static Delegate cb_setLatitude_D;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getLatitude' and count(parameter)=0]"
        public virtual unsafe double Latitude {
            [Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
            get {
                try {
                    // The double is read straight from the Java getter, without any conversion or
                    // range check on the managed side.
                    double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLatitude.()D", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setLatitude", "(D)V", "GetSetLatitude_DHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Any double is forwarded unchanged, including NaN and infinities. Whatever
                    // validation exists is on the Java side.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setLatitude.(D)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Only a getter callback exists for Location, because the property has no setter on either
        /// side.
        /// </summary>
        static Delegate cb_getLocation;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getLocation' and count(parameter)=0]"
        public virtual unsafe global::Android.Locations.Location Location {
            [Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
            get {
                try {
                    // The Java getter returns an android.location.Location reference, or a null
                    // reference.
                    JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocation.()Landroid/location/Location;", this, null);
                    // Wrapped the same way as Date: an existing peer is reused if one exists, the
                    // local reference is taken over, and a Java null becomes a C# null.
                    return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getLongitude;

        static Delegate cb_setLongitude_D;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getLongitude' and count(parameter)=0]"
        public virtual unsafe double Longitude {
            [Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
            get {
                try {
                    // Longitude is read the same way as Latitude, as a plain JNI double.
                    double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLongitude.()D", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setLongitude", "(D)V", "GetSetLongitude_DHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Any double passes unchanged to setLongitude.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setLongitude.(D)V", this, __args);
                } finally {
                }
            }
        }

        static Delegate cb_getName;

        static Delegate cb_setName_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getName' and count(parameter)=0]"
        public virtual unsafe string Name {
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                try {
                    // Name uses the same string marshalling as AreaName and Country.
                    JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
            set {
                // The local Java string created here is released in the finally block below.
                IntPtr native_p0 = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        static Delegate cb_getPortId;

        static Delegate cb_setPortId_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getPortId' and count(parameter)=0]"
        public virtual unsafe int PortId {
            [Register ("getPortId", "()I", "GetGetPortIdHandler")]
            get {
                try {
                    // The int comes back by value. There is no reference handling and no range
                    // check.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPortId.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setPortId", "(I)V", "GetSetPortId_IHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Any int value, including negative ones and zero, is forwarded unchanged to
                    // setPortId.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setPortId.(I)V", this, __args);
                } finally {
                }
            }
        }

        static Delegate cb_getPortListId;

        static Delegate cb_setPortListId_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getPortListId' and count(parameter)=0]"
        public virtual unsafe int PortListId {
            [Register ("getPortListId", "()I", "GetGetPortListIdHandler")]
            get {
                try {
                    // Read through the int getter key "getPortListId.()I". A typo in this key
                    // would only fail when the property runs.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPortListId.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setPortListId", "(I)V", "GetSetPortListId_IHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Forwarded as a JNI int argument. No cleanup is needed.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setPortListId.(I)V", this, __args);
                } finally {
                }
            }
        }

        static Delegate cb_getTideDate;

        static Delegate cb_setTideDate_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getTideDate' and count(parameter)=0]"
        public virtual unsafe string TideDate {
            [Register ("getTideDate", "()Ljava/lang/String;", "GetGetTideDateHandler")]
            get {
                try {
                    // TideDate is a Java string, not a java.util.Date, so it goes through the
                    // string path that GetString releases.
                    JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTideDate.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setTideDate", "(Ljava/lang/String;)V", "GetSetTideDate_Ljava_lang_String_Handler")]
            set {
                // Paired with the DeleteLocalRef in the finally block, just as for the other
                // string setters.
                IntPtr native_p0 = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setTideDate.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        static Delegate cb_getTideHour;

        static Delegate cb_setTideHour_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getTideHour' and count(parameter)=0]"
        public virtual unsafe string TideHour {
            [Register ("getTideHour", "()Ljava/lang/String;", "GetGetTideHourHandler")]
            get {
                try {
                    // TideHour is exchanged as a string, not a number. No parsing or range check
                    // happens here.
                    JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTideHour.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setTideHour", "(Ljava/lang/String;)V", "GetSetTideHour_Ljava_lang_String_Handler")]
            set {
                // Any managed string, including an empty one or null, is passed to setTideHour as
                // given.
                IntPtr native_p0 = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setTideHour.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        static Delegate cb_getTideMinute;

        static Delegate cb_setTideMinute_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getTideMinute' and count(parameter)=0]"
        public virtual unsafe string TideMinute {
            [Register ("getTideMinute", "()Ljava/lang/String;", "GetGetTideMinuteHandler")]
            get {
                try {
                    // TideMinute is a string like TideHour and uses the same marshalling.
                    JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTideMinute.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setTideMinute", "(Ljava/lang/String;)V", "GetSetTideMinute_Ljava_lang_String_Handler")]
            set {
                // The local reference from NewString is released in finally after the Java call.
                IntPtr native_p0 = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setTideMinute.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        static Delegate cb_getTimeTiff;

        static Delegate cb_setTimeTiff_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='getTimeTiff' and count(parameter)=0]"
        public virtual unsafe int TimeTiff {
            [Register ("getTimeTiff", "()I", "GetGetTimeTiffHandler")]
            get {
                try {
                    // TimeTiff is an int and is read with the primitive path.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getTimeTiff.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setTimeTiff", "(I)V", "GetSetTimeTiff_IHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Forwarded as a JNI int. No cleanup is needed.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeTiff.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the canEqual callback. It follows the same lazy, static lifecycle as
        /// the other cb_* fields.
        /// </summary>
        static Delegate cb_canEqual_Ljava_lang_Object_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishPointModel']/method[@name='canEqual' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
        public virtual unsafe bool CanEqual (global::Java.Lang.Object p0)
        {
            // Asks the Java canEqual method about p0 and returns its answer. All comparison logic
            // runs on the Java side.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 reaches Java as a null reference. Otherwise the wrapper's existing
                // handle is passed without making a new reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canEqual.(Ljava/lang/Object;)Z", this, __args);
                return __rm;
            } finally {
                // Keeps p0's wrapper, and so its handle, alive until the Java call is done, as in
                // the Date setter.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Named in the third argument of the Register attribute on the AreaName getter. The
        /// runtime calls it to get the function it binds to the Java getAreaName method for managed
        /// subclasses. The first call creates the delegate and later calls return the cached one.
        /// </summary>
        private static Delegate GetGetAreaNameHandler ()
        {
            if (cb_getAreaName == null)
                cb_getAreaName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAreaName);
            return cb_getAreaName;
        }

        /// <summary>
        /// Entry point from Java into managed code. It maps the Java receiver to its managed
        /// instance and then reads the virtual property, so an override in a managed subclass runs.
        /// </summary>
        static IntPtr n_GetAreaName (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the JNI caller and must not be
            // released here. The ! only silences nullable analysis and does not check anything at
            // run time.
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local Java string that the JNI caller takes over. A null AreaName
            // gives a zero handle, meaning Java null.
            return JNIEnv.NewString (__this.AreaName);
        }

        private static Delegate GetSetAreaName_Ljava_lang_String_Handler ()
        {
            if (cb_setAreaName_Ljava_lang_String_ == null)
                cb_setAreaName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAreaName_Ljava_lang_String_);
            return cb_setAreaName_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter path: it converts the Java string argument and assigns it through
        /// the virtual property.
        /// </summary>
        static void n_SetAreaName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer again, because the argument reference belongs to the caller. Deleting
            // it here would invalidate the caller's reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AreaName = p0;
        }

        private static Delegate GetGetCountryHandler ()
        {
            if (cb_getCountry == null)
                cb_getCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountry);
            return cb_getCountry;
        }

        /// <summary>
        /// Same receiver lookup and string return as n_GetAreaName, applied to Country.
        /// </summary>
        static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Country);
        }

        private static Delegate GetSetCountry_Ljava_lang_String_Handler ()
        {
            if (cb_setCountry_Ljava_lang_String_ == null)
                cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountry_Ljava_lang_String_);
            return cb_setCountry_Ljava_lang_String_;
        }

        /// <summary>
        /// Same argument handling as n_SetAreaName: the caller keeps the string reference and only
        /// the managed copy is assigned.
        /// </summary>
        static void n_SetCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Country = p0;
        }

        private static Delegate GetGetDateHandler ()
        {
            if (cb_getDate == null)
                cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
            return cb_getDate;
        }

        /// <summary>
        /// Returns the Java object behind the managed Date property back to Java.
        /// </summary>
        static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle creates a new local reference to the Date's Java object for the
            // caller, or returns zero when Date is null.
            return JNIEnv.ToLocalJniHandle (__this.Date);
        }

        private static Delegate GetSetDate_Ljava_util_Date_Handler ()
        {
            if (cb_setDate_Ljava_util_Date_ == null)
                cb_setDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_util_Date_);
            return cb_setDate_Ljava_util_Date_;
        }

        /// <summary>
        /// Converts the Java Date argument into its managed wrapper before assigning the property.
        /// </summary>
        static void n_SetDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The ! only silences nullable analysis. A Java null argument still arrives as a null
            // Date, and the Date setter then passes it on as Java null.
            global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Date = p0;
        }

        private static Delegate GetIsDstHandler ()
        {
            if (cb_isDst == null)
                cb_isDst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDst);
            return cb_isDst;
        }

        /// <summary>
        /// Primitive callback: the managed bool is returned directly as the JNI boolean result.
        /// </summary>
        static bool n_IsDst (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Dst;
        }

        private static Delegate GetSetDst_ZHandler ()
        {
            if (cb_setDst_Z == null)
                cb_setDst_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDst_Z);
            return cb_setDst_Z;
        }

        /// <summary>
        /// p0 arrives already converted to a bool, so only the receiver needs a lookup.
        /// </summary>
        static void n_SetDst_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Dst = p0;
        }

        private static Delegate GetGetLatitudeHandler ()
        {
            if (cb_getLatitude == null)
                cb_getLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLatitude);
            return cb_getLatitude;
        }

        /// <summary>
        /// Returns the managed Latitude value as a JNI double.
        /// </summary>
        static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Latitude;
        }

        private static Delegate GetSetLatitude_DHandler ()
        {
            if (cb_setLatitude_D == null)
                cb_setLatitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLatitude_D);
            return cb_setLatitude_D;
        }

        /// <summary>
        /// Assigns the incoming double through the virtual Latitude property.
        /// </summary>
        static void n_SetLatitude_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Latitude = p0;
        }

        private static Delegate GetGetLocationHandler ()
        {
            if (cb_getLocation == null)
                cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
            return cb_getLocation;
        }

        /// <summary>
        /// Creates a new local reference for the Location's Java object, or zero for null, as
        /// n_GetDate does for Date.
        /// </summary>
        static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Location);
        }

        private static Delegate GetGetLongitudeHandler ()
        {
            if (cb_getLongitude == null)
                cb_getLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLongitude);
            return cb_getLongitude;
        }

        /// <summary>
        /// Returns the managed Longitude value as a JNI double.
        /// </summary>
        static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Longitude;
        }

        private static Delegate GetSetLongitude_DHandler ()
        {
            if (cb_setLongitude_D == null)
                cb_setLongitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLongitude_D);
            return cb_setLongitude_D;
        }

        /// <summary>
        /// Assigns the incoming double through the virtual Longitude property.
        /// </summary>
        static void n_SetLongitude_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Longitude = p0;
        }

        private static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// String getter callback for Name. It hands the caller a newly created local string
        /// reference.
        /// </summary>
        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Name);
        }

        private static Delegate GetSetName_Ljava_lang_String_Handler ()
        {
            if (cb_setName_Ljava_lang_String_ == null)
                cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
            return cb_setName_Ljava_lang_String_;
        }

        /// <summary>
        /// String setter callback for Name. The argument reference stays with the caller.
        /// </summary>
        static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Name = p0;
        }

        private static Delegate GetGetPortIdHandler ()
        {
            if (cb_getPortId == null)
                cb_getPortId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPortId);
            return cb_getPortId;
        }

        /// <summary>
        /// Returns PortId as a JNI int with no conversion.
        /// </summary>
        static int n_GetPortId (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PortId;
        }

        private static Delegate GetSetPortId_IHandler ()
        {
            if (cb_setPortId_I == null)
                cb_setPortId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPortId_I);
            return cb_setPortId_I;
        }

        /// <summary>
        /// Assigns the incoming int through the virtual PortId property.
        /// </summary>
        static void n_SetPortId_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PortId = p0;
        }

        private static Delegate GetGetPortListIdHandler ()
        {
            if (cb_getPortListId == null)
                cb_getPortListId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPortListId);
            return cb_getPortListId;
        }

        /// <summary>
        /// Returns PortListId as a JNI int with no conversion.
        /// </summary>
        static int n_GetPortListId (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PortListId;
        }

        private static Delegate GetSetPortListId_IHandler ()
        {
            if (cb_setPortListId_I == null)
                cb_setPortListId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPortListId_I);
            return cb_setPortListId_I;
        }

        /// <summary>
        /// Assigns the incoming int through the virtual PortListId property.
        /// </summary>
        static void n_SetPortListId_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PortListId = p0;
        }

        private static Delegate GetGetTideDateHandler ()
        {
            if (cb_getTideDate == null)
                cb_getTideDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTideDate);
            return cb_getTideDate;
        }

        /// <summary>
        /// Returns TideDate as a newly created local Java string, or zero for null.
        /// </summary>
        static IntPtr n_GetTideDate (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.TideDate);
        }

        private static Delegate GetSetTideDate_Ljava_lang_String_Handler ()
        {
            if (cb_setTideDate_Ljava_lang_String_ == null)
                cb_setTideDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTideDate_Ljava_lang_String_);
            return cb_setTideDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument and assigns it to TideDate, leaving the caller's
        /// reference untouched.
        /// </summary>
        static void n_SetTideDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TideDate = p0;
        }

        private static Delegate GetGetTideHourHandler ()
        {
            if (cb_getTideHour == null)
                cb_getTideHour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTideHour);
            return cb_getTideHour;
        }

        /// <summary>
        /// Returns TideHour as a newly created local Java string, or zero for null.
        /// </summary>
        static IntPtr n_GetTideHour (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.TideHour);
        }

        private static Delegate GetSetTideHour_Ljava_lang_String_Handler ()
        {
            if (cb_setTideHour_Ljava_lang_String_ == null)
                cb_setTideHour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTideHour_Ljava_lang_String_);
            return cb_setTideHour_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument and assigns it to TideHour.
        /// </summary>
        static void n_SetTideHour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TideHour = p0;
        }

        private static Delegate GetGetTideMinuteHandler ()
        {
            if (cb_getTideMinute == null)
                cb_getTideMinute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTideMinute);
            return cb_getTideMinute;
        }

        /// <summary>
        /// Returns TideMinute as a newly created local Java string, or zero for null.
        /// </summary>
        static IntPtr n_GetTideMinute (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.TideMinute);
        }

        private static Delegate GetSetTideMinute_Ljava_lang_String_Handler ()
        {
            if (cb_setTideMinute_Ljava_lang_String_ == null)
                cb_setTideMinute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTideMinute_Ljava_lang_String_);
            return cb_setTideMinute_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument and assigns it to TideMinute.
        /// </summary>
        static void n_SetTideMinute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TideMinute = p0;
        }

        private static Delegate GetGetTimeTiffHandler ()
        {
            if (cb_getTimeTiff == null)
                cb_getTimeTiff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeTiff);
            return cb_getTimeTiff;
        }

        /// <summary>
        /// Returns TimeTiff as a JNI int.
        /// </summary>
        static int n_GetTimeTiff (IntPtr jnienv, IntPtr native__this)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TimeTiff;
        }

        private static Delegate GetSetTimeTiff_IHandler ()
        {
            if (cb_setTimeTiff_I == null)
                cb_setTimeTiff_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeTiff_I);
            return cb_setTimeTiff_I;
        }

        /// <summary>
        /// Assigns the incoming int through the virtual TimeTiff property.
        /// </summary>
        static void n_SetTimeTiff_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TimeTiff = p0;
        }

        /// <summary>
        /// Delegate factory for canEqual. It works like the property handlers but is named in the
        /// Register attribute on CanEqual itself.
        /// </summary>
        private static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
        {
            if (cb_canEqual_Ljava_lang_Object_ == null)
                cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
            return cb_canEqual_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java-to-managed path for canEqual. It wraps the argument and calls the virtual CanEqual,
        /// so a managed override decides the result.
        /// </summary>
        static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            FishPointModel __this = global::Java.Lang.Object.GetObject<FishPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // No ! here, so a Java null argument is passed to CanEqual as a plain null.
            // DoNotTransfer leaves the argument reference with the caller.
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CanEqual (p0);
            return __ret;
        }

    }
}
