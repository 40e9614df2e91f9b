/*
 * Wraps the Java WiFi class for managed code. Eight properties each map to one field of the Java
 * object and read or write it on every access through _members; the one string field is converted
 * to or from a Java string each time. The three constructors take 5, 6 or 8 arguments. Each copies
 * its string argument into a temporary Java string and creates the Java object with the same
 * start, attach, finish sequence. Key and Clone call Java methods. Each of them also has a cached
 * delegate and an n_ method, so that when Java calls getKey or clone on a managed subclass, the
 * managed override runs.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Amap.Location.Common.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='WiFi']"
    [global::Android.Runtime.Register("com/amap/location/common/model/WiFi", DoNotGenerateAcw = true)]
    public class WiFi : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI class name and this type. Every __id below is looked up against it, so the
        /// name must stay the same as the one in the Register attribute on the class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/amap/location/common/model/WiFi", typeof(WiFi));

        /// <summary>
        /// One delegate per Java method that Java can call back into managed code. Each is null
        /// until its Get...Handler first runs.
        /// </summary>
        static Delegate cb_getKey;
        static Delegate cb_clone;

        [global::Android.Runtime.Register("connected")]
        public bool Connected
        {
            get
            {
                // Z is the JNI code for boolean, so this field is read with GetBooleanValue.
                const string __id = "connected.Z";
                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "connected.Z";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("frequency")]
        public int Frequency
        {
            get
            {
                const string __id = "frequency.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "frequency.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("lastUpdateUtcMills")]
        public long LastUpdateUtcMills
        {
            get
            {
                const string __id = "lastUpdateUtcMills.J";
                return _members.InstanceFields.GetInt64Value(__id, this);
            }
            set
            {
                const string __id = "lastUpdateUtcMills.J";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("mac")]
        public long Mac
        {
            get
            {
                // J marks a 64-bit Java long, so the full long value is read and written with no
                // narrowing.
                const string __id = "mac.J";
                return _members.InstanceFields.GetInt64Value(__id, this);
            }
            set
            {
                const string __id = "mac.J";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("rssi")]
        public int Rssi
        {
            get
            {
                const string __id = "rssi.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "rssi.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("ssid")]
        public string Ssid
        {
            get
            {
                // Object-typed fields use the L<class>; form of the type code, here
                // java.lang.String.
                const string __id = "ssid.Ljava/lang/String;";
                // GetObjectValue returns a new local reference to the Java string. GetString turns
                // it into a managed string and, because of TransferLocalRef, deletes that
                // reference. A null field comes back as a null string.
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "ssid.Ljava/lang/String;";
                // Each set creates a fresh Java string, and a null value gives a zero handle,
                // which stores null in the field. The Java field holds its own reference, so the
                // local one can be deleted in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("timestamp")]
        public long Timestamp
        {
            get
            {
                const string __id = "timestamp.J";
                return _members.InstanceFields.GetInt64Value(__id, this);
            }
            set
            {
                const string __id = "timestamp.J";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("type")]
        public int Type
        {
            get
            {
                const string __id = "type.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "type.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// Raw handle of the Java class object, for code in this assembly that needs the class
        /// reference itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
        /// managed type this wrapper stands for, so it can tell WiFi apart from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
        /// over that reference or leaves it with the caller.
        /// </summary>
        protected WiFi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='WiFi']/constructor[@name='WiFi' and count(parameter)=8]"
        [global::Android.Runtime.Register(".ctor", "(JLjava/lang/String;IIJJZI)V", "")]
        public unsafe WiFi(long p0, string p1, int p2, int p3, long p4, long p5, bool p6, int p7) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The signature lists the parameter types in order: long, String, int, int, long,
            // long, boolean, int. The __args slots below follow the same order.
            const string __id = "(JLjava/lang/String;IIJJZI)V";

            // If a handle is already set, the object is being built around an existing Java
            // instance, so no new Java object is created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Created before the try so that the finally block can always delete it. The handle
            // must stay valid until the Java constructor, which reads it, has returned.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Stack space for one JniArgumentValue per Java parameter. The slot count and
                // order must match the signature, or Java reads the wrong values.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[8];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(p2);
                __args[3] = new global::Java.Interop.JniArgumentValue(p3);
                __args[4] = new global::Java.Interop.JniArgumentValue(p4);
                __args[5] = new global::Java.Interop.JniArgumentValue(p5);
                __args[6] = new global::Java.Interop.JniArgumentValue(p6);
                __args[7] = new global::Java.Interop.JniArgumentValue(p7);
                // This order is required. The Java object is created for the runtime type of this,
                // which may be a managed subclass; its local reference is handed to this wrapper;
                // then creation finishes with the same id and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='WiFi']/constructor[@name='WiFi' and count(parameter)=6]"
        [global::Android.Runtime.Register(".ctor", "(JLjava/lang/String;IIJZ)V", "")]
        public unsafe WiFi(long p0, string p1, int p2, int p3, long p4, bool p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Works like the eight-argument constructor but without its second long and final int.
            // Values for those two parameters are left to the Java constructor this signature
            // selects.
            const string __id = "(JLjava/lang/String;IIJZ)V";

            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[6];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(p2);
                __args[3] = new global::Java.Interop.JniArgumentValue(p3);
                __args[4] = new global::Java.Interop.JniArgumentValue(p4);
                __args[5] = new global::Java.Interop.JniArgumentValue(p5);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='WiFi']/constructor[@name='WiFi' and count(parameter)=5]"
        [global::Android.Runtime.Register(".ctor", "(JLjava/lang/String;IIJ)V", "")]
        public unsafe WiFi(long p0, string p1, int p2, int p3, long p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Works like the six-argument constructor but without the boolean. Values for the
            // missing parameters are left to the Java constructor with this five-argument
            // signature.
            const string __id = "(JLjava/lang/String;IIJ)V";

            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(p2);
                __args[3] = new global::Java.Interop.JniArgumentValue(p3);
                __args[4] = new global::Java.Interop.JniArgumentValue(p4);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Named in the Register attribute on Key's getter as the source of the native callback for
        /// getKey. The delegate is built once and reused.
        /// </summary>
        static Delegate GetGetKeyHandler()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetKey));
            return cb_getKey;
        }

        /// <summary>
        /// Runs when Java calls getKey on an object backed by a managed subclass, so an overridden
        /// Key is used. Its result goes back to Java as a new local string reference, and a null
        /// Key returns a zero handle.
        /// </summary>
        static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.WiFi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Key);
        }

        /// <summary>
        /// Read-only and not stored: every read calls getKey in Java again.
        /// </summary>
        public virtual unsafe string Key
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='WiFi']/method[@name='getKey' and count(parameter)=0]"
            [global::Android.Runtime.Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
            get
            {
                const string __id = "getKey.()Ljava/lang/String;";
                // getKey takes no parameters, so no argument array is passed.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Named in the Register attribute on Clone as the source of the native callback for clone.
        /// The delegate is built on first use and reused.
        /// </summary>
        static Delegate GetCloneHandler()
        {
            if (cb_clone == null)
                cb_clone = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_Clone));
            return cb_clone;
        }

        /// <summary>
        /// Runs when Java calls clone on an object backed by a managed subclass. ToLocalJniHandle
        /// hands Java a local reference to the returned WiFi's peer, or zero if it is null.
        /// </summary>
        static IntPtr n_Clone(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.WiFi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Clone());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='WiFi']/method[@name='clone' and count(parameter)=0]"
        [global::Android.Runtime.Register("clone", "()Lcom/amap/location/common/model/WiFi;", "GetCloneHandler")]
        public virtual unsafe global::Com.Amap.Location.Common.Model.WiFi Clone()
        {
            const string __id = "clone.()Lcom/amap/location/common/model/WiFi;";
            // Whatever Java's clone returns is wrapped as a WiFi. If that Java object already has
            // a managed peer, GetObject may return it rather than a new wrapper, and a null result
            // gives null.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.WiFi>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
