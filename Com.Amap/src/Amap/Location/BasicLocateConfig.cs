/*
 * Lets managed code drive two Java classes: a settings object with string, byte and HTTP-client
 * properties plus one boolean switch, and a manager obtained through a static accessor that takes
 * an Android Context and such a settings object. Each managed property or method builds a
 * name-plus-JNI-signature key, resolves it through a per-class static member table and invokes the
 * Java method on the object behind Handle. Arguments are converted to JNI values first, and local
 * references are freed afterwards. In the other direction, each registered handler gives Java a
 * delegate that finds the managed peer and forwards to the same virtual member, so a managed
 * subclass's overrides answer calls made from Java. No value is cached on the managed side, and
 * every property access is a round trip into Java.
 */
using System;
using Android.Runtime;
using Com.Amap.Location;
using Com.Amap.Location.Common.Network;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Amap.Location
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java wrapper
    /// class is emitted for this type itself, since the Java class already exists.
    /// </summary>
    [Register("com/amap/location/BasicLocateConfig", DoNotGenerateAcw = true)]
    public class BasicLocateConfig : Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class reference held by the shared member table, for code that needs the
        /// raw class handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the member table of this class, so its own lookups
        /// resolve against this Java class rather than java.lang.Object.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this lets the runtime tell an instance of exactly this
        /// wrapper from one of a managed subclass. For a subclass, base-member calls are dispatched
        /// non-virtually against this class, so an override that calls base does not loop back into
        /// itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type recorded in the member table, compared with the instance's runtime type
        /// to choose virtual or non-virtual dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java object already exists and only needs a managed wrapper, for example
        /// when GetObject wraps a reference returned from Java; transfer says whether the wrapper
        /// takes ownership of that reference.
        /// </summary>
        protected BasicLocateConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe BasicLocateConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already attached when the object is being created from the Java side,
            // and in that case a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing GetType() instead of this class lets a managed subclass get an instance of
            // its own Java counterpart; the handle returned here is a local reference.
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // SetHandle takes over the local reference and binds this peer to it. The runtime can
            // thus either construct the Java object at once or allocate it first and run the
            // no-argument constructor in FinishCreateInstance, with the peer already registered in
            // between.
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Caches the Java-to-managed delegate for getAdiu; it stays null until the handler below
        /// is first asked for.
        /// </summary>
        static Delegate cb_getAdiu;

        /// <summary>
        /// Named as the third argument of the getter's Register attribute. The runtime calls it
        /// when registering native methods for a managed subclass; the delegate is built on the
        /// first call and the same instance is returned afterwards.
        /// </summary>
        static Delegate GetGetAdiuHandler()
        {
            if (cb_getAdiu == null)
                cb_getAdiu = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAdiu);
            return cb_getAdiu;
        }

        /// <summary>
        /// Entry point when Java calls getAdiu on an object whose managed peer may override Adiu.
        /// DoNotTransfer is used because the JNI caller still owns the incoming reference. The
        /// result is a new local Java string, and a null managed string comes back as a null
        /// reference.
        /// </summary>
        static IntPtr n_GetAdiu(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Adiu);
        }

        /// <summary>
        /// Cached delegate for setAdiu, filled on first request like the getter's.
        /// </summary>
        static Delegate cb_setAdiu_Ljava_lang_String_;

        static Delegate GetSetAdiu_Ljava_lang_String_Handler()
        {
            if (cb_setAdiu_Ljava_lang_String_ == null)
                cb_setAdiu_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAdiu_Ljava_lang_String_);
            return cb_setAdiu_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string without freeing it, because the caller owns native_p0,
        /// and then assigns through the virtual property so an override sees the value.
        /// </summary>
        static void n_SetAdiu_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Adiu = p0;
        }

        /// <summary>
        /// Each get calls getAdiu and each set calls setAdiu on the Java object; the value is never
        /// stored in managed memory.
        /// </summary>
        public virtual unsafe string Adiu
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='getAdiu' and count(parameter)=0]"
            [Register("getAdiu", "()Ljava/lang/String;", "GetGetAdiuHandler")]
            get
            {
                // The key joins the Java method name and its JNI signature; the member table
                // resolves the method ID from it.
                const string __id = "getAdiu.()Ljava/lang/String;";
                try
                {
                    // The Java call returns a local reference. GetString with TransferLocalRef
                    // copies it into a .NET string and releases that reference, and a null Java
                    // result gives a null string.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='setAdiu' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setAdiu", "(Ljava/lang/String;)V", "GetSetAdiu_Ljava_lang_String_Handler")]
            set
            {
                // Setter key: one String parameter and a void return, matching the Register
                // attribute above.
                const string __id = "setAdiu.(Ljava/lang/String;)V";
                // NewString makes a local reference that this method owns, which is why the
                // finally block frees it.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    // One argument slot, because the signature takes exactly one parameter; stack
                    // memory is released on return with no cleanup.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Freed in finally so the local reference is released even if the Java call
                    // throws; otherwise references would pile up for as long as the current JNI
                    // frame lasts.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getHttpClient, created on first request.
        /// </summary>
        static Delegate cb_getHttpClient;

        static Delegate GetGetHttpClientHandler()
        {
            if (cb_getHttpClient == null)
                cb_getHttpClient = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetHttpClient);
            return cb_getHttpClient;
        }

        /// <summary>
        /// Returns a new local reference to the Java object behind the managed HttpClient value, or
        /// a zero handle when that value is null.
        /// </summary>
        static IntPtr n_GetHttpClient(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.HttpClient);
        }

        static Delegate cb_setHttpClient_Lcom_amap_location_common_network_IHttpClient_;

        static Delegate GetSetHttpClient_Lcom_amap_location_common_network_IHttpClient_Handler()
        {
            if (cb_setHttpClient_Lcom_amap_location_common_network_IHttpClient_ == null)
                cb_setHttpClient_Lcom_amap_location_common_network_IHttpClient_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetHttpClient_Lcom_amap_location_common_network_IHttpClient_);
            return cb_setHttpClient_Lcom_amap_location_common_network_IHttpClient_;
        }

        /// <summary>
        /// Gets a managed object typed as the network client interface for the Java argument,
        /// without taking ownership, and routes it through the virtual setter.
        /// </summary>
        static void n_SetHttpClient_Lcom_amap_location_common_network_IHttpClient_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Location.Common.Network.IHttpClient p0 = GetObject<global::Com.Amap.Location.Common.Network.IHttpClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.HttpClient = p0;
        }

        /// <summary>
        /// Holds a Java object that implements the network client interface; both accessors pass
        /// object references rather than copies.
        /// </summary>
        public virtual unsafe global::Com.Amap.Location.Common.Network.IHttpClient HttpClient
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='getHttpClient' and count(parameter)=0]"
            [Register("getHttpClient", "()Lcom/amap/location/common/network/IHttpClient;", "GetGetHttpClientHandler")]
            get
            {
                const string __id = "getHttpClient.()Lcom/amap/location/common/network/IHttpClient;";
                try
                {
                    // GetObject takes over the returned local reference and either gives back an
                    // existing managed peer for that Java object or creates a wrapper of the
                    // interface type.
                    return GetObject<global::Com.Amap.Location.Common.Network.IHttpClient>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='setHttpClient' and count(parameter)=1 and parameter[1][@type='com.amap.location.common.network.IHttpClient']]"
            [Register("setHttpClient", "(Lcom/amap/location/common/network/IHttpClient;)V", "GetSetHttpClient_Lcom_amap_location_common_network_IHttpClient_Handler")]
            set
            {
                // Key for setHttpClient, taking an object of the network client interface type.
                const string __id = "setHttpClient.(Lcom/amap/location/common/network/IHttpClient;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The interface value is cast to Java.Lang.Object to reach its handle, so an
                // implementation that does not derive from Java.Lang.Object throws
                // InvalidCastException here. A null value is passed to Java as null. No new local
                // reference is made, so nothing is freed afterwards.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                // Keeps the argument reachable until the Java call has returned, so its handle
                // cannot be released by finalization while Java is still using it.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Cached delegate for getLicense, built on first request.
        /// </summary>
        static Delegate cb_getLicense;

        static Delegate GetGetLicenseHandler()
        {
            if (cb_getLicense == null)
                cb_getLicense = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLicense);
            return cb_getLicense;
        }

        /// <summary>
        /// Java-side entry for getLicense; it reads the possibly overridden managed License and
        /// returns it as a new local Java string.
        /// </summary>
        static IntPtr n_GetLicense(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.License);
        }

        /// <summary>
        /// Cached delegate for setLicense.
        /// </summary>
        static Delegate cb_setLicense_Ljava_lang_String_;

        static Delegate GetSetLicense_Ljava_lang_String_Handler()
        {
            if (cb_setLicense_Ljava_lang_String_ == null)
                cb_setLicense_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLicense_Ljava_lang_String_);
            return cb_setLicense_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument without taking ownership and stores it through the
        /// virtual setter.
        /// </summary>
        static void n_SetLicense_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.License = p0;
        }

        /// <summary>
        /// Same round-trip pattern as Adiu, bound to getLicense and setLicense.
        /// </summary>
        public virtual unsafe string License
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='getLicense' and count(parameter)=0]"
            [Register("getLicense", "()Ljava/lang/String;", "GetGetLicenseHandler")]
            get
            {
                const string __id = "getLicense.()Ljava/lang/String;";
                try
                {
                    // The local reference from Java is converted to a .NET string and released in
                    // the same step.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='setLicense' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setLicense", "(Ljava/lang/String;)V", "GetSetLicense_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setLicense.(Ljava/lang/String;)V";
                // Local reference owned by this setter; it is released in the finally block
                // whether or not the call succeeds.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // Invokes setLicense with the single string argument prepared above.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getMapkey.
        /// </summary>
        static Delegate cb_getMapkey;

        static Delegate GetGetMapkeyHandler()
        {
            if (cb_getMapkey == null)
                cb_getMapkey = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMapkey);
            return cb_getMapkey;
        }

        /// <summary>
        /// Java-side entry for getMapkey, forwarding to the managed property and returning a new
        /// local string reference.
        /// </summary>
        static IntPtr n_GetMapkey(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Mapkey);
        }

        /// <summary>
        /// Cached delegate for setMapkey.
        /// </summary>
        static Delegate cb_setMapkey_Ljava_lang_String_;

        static Delegate GetSetMapkey_Ljava_lang_String_Handler()
        {
            if (cb_setMapkey_Ljava_lang_String_ == null)
                cb_setMapkey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMapkey_Ljava_lang_String_);
            return cb_setMapkey_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed Java string and assigns it through the virtual Mapkey setter.
        /// </summary>
        static void n_SetMapkey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Mapkey = p0;
        }

        /// <summary>
        /// String setting passed to and read from the Java object on each access, following the
        /// Adiu pattern.
        /// </summary>
        public virtual unsafe string Mapkey
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='getMapkey' and count(parameter)=0]"
            [Register("getMapkey", "()Ljava/lang/String;", "GetGetMapkeyHandler")]
            get
            {
                const string __id = "getMapkey.()Ljava/lang/String;";
                try
                {
                    // TransferLocalRef lets GetString free the returned reference after copying
                    // the characters.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='setMapkey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setMapkey", "(Ljava/lang/String;)V", "GetSetMapkey_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setMapkey.(Ljava/lang/String;)V";
                // A null value gives a null reference, and the Java method then receives null.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the local string reference made for this call, including when the
                    // Java method throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getProductId, using the byte-returning marshal shape.
        /// </summary>
        static Delegate cb_getProductId;

        static Delegate GetGetProductIdHandler()
        {
            if (cb_getProductId == null)
                cb_getProductId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_B)n_GetProductId);
            return cb_getProductId;
        }

        /// <summary>
        /// Returns the primitive directly: a Java byte needs no reference management and no
        /// conversion.
        /// </summary>
        static sbyte n_GetProductId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ProductId;
        }

        /// <summary>
        /// Cached delegate for setProductId.
        /// </summary>
        static Delegate cb_setProductId_B;

        static Delegate GetSetProductId_BHandler()
        {
            if (cb_setProductId_B == null)
                cb_setProductId_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPB_V)n_SetProductId_B);
            return cb_setProductId_B;
        }

        /// <summary>
        /// Receives the Java byte as sbyte and stores it through the virtual setter.
        /// </summary>
        static void n_SetProductId_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ProductId = p0;
        }

        /// <summary>
        /// The Java byte is signed, so the full range is -128 to 127 and maps one-to-one onto
        /// sbyte. For example, a Java value of -1 arrives here as -1, not as 255.
        /// </summary>
        public virtual unsafe sbyte ProductId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='getProductId' and count(parameter)=0]"
            [Register("getProductId", "()B", "GetGetProductIdHandler")]
            get
            {
                const string __id = "getProductId.()B";
                try
                {
                    // A primitive invocation, so there is no reference to convert or release.
                    return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, null);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='setProductId' and count(parameter)=1 and parameter[1][@type='byte']]"
            [Register("setProductId", "(B)V", "GetSetProductId_BHandler")]
            set
            {
                const string __id = "setProductId.(B)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The byte is copied by value into the argument slot; no cleanup follows because
                // primitives carry no JNI references.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for getProductVersion.
        /// </summary>
        static Delegate cb_getProductVersion;

        static Delegate GetGetProductVersionHandler()
        {
            if (cb_getProductVersion == null)
                cb_getProductVersion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetProductVersion);
            return cb_getProductVersion;
        }

        /// <summary>
        /// Java-side entry for getProductVersion, returning the managed value as a new local Java
        /// string.
        /// </summary>
        static IntPtr n_GetProductVersion(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ProductVersion);
        }

        /// <summary>
        /// Cached delegate for setProductVersion.
        /// </summary>
        static Delegate cb_setProductVersion_Ljava_lang_String_;

        static Delegate GetSetProductVersion_Ljava_lang_String_Handler()
        {
            if (cb_setProductVersion_Ljava_lang_String_ == null)
                cb_setProductVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetProductVersion_Ljava_lang_String_);
            return cb_setProductVersion_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the caller-owned Java string argument and forwards it to the virtual setter.
        /// </summary>
        static void n_SetProductVersion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ProductVersion = p0;
        }

        /// <summary>
        /// String setting, read and written through the Java object on each access like the other
        /// string properties.
        /// </summary>
        public virtual unsafe string ProductVersion
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='getProductVersion' and count(parameter)=0]"
            [Register("getProductVersion", "()Ljava/lang/String;", "GetGetProductVersionHandler")]
            get
            {
                const string __id = "getProductVersion.()Ljava/lang/String;";
                try
                {
                    // Converts and releases the local reference returned by getProductVersion.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='setProductVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setProductVersion", "(Ljava/lang/String;)V", "GetSetProductVersion_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setProductVersion.(Ljava/lang/String;)V";
                // Local string reference created for the call; the finally block below deletes it.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deleting here balances the NewString call above on every path out of the
                    // setter.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getUtdid.
        /// </summary>
        static Delegate cb_getUtdid;

        static Delegate GetGetUtdidHandler()
        {
            if (cb_getUtdid == null)
                cb_getUtdid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUtdid);
            return cb_getUtdid;
        }

        /// <summary>
        /// Java-side entry for getUtdid, forwarding to the managed property and returning a new
        /// local string.
        /// </summary>
        static IntPtr n_GetUtdid(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Utdid);
        }

        /// <summary>
        /// Cached delegate for setUtdid.
        /// </summary>
        static Delegate cb_setUtdid_Ljava_lang_String_;

        static Delegate GetSetUtdid_Ljava_lang_String_Handler()
        {
            if (cb_setUtdid_Ljava_lang_String_ == null)
                cb_setUtdid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetUtdid_Ljava_lang_String_);
            return cb_setUtdid_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed Java string and assigns it through the virtual Utdid setter.
        /// </summary>
        static void n_SetUtdid_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Utdid = p0;
        }

        /// <summary>
        /// String setting with the same get/set round trip as the other string properties.
        /// </summary>
        public virtual unsafe string Utdid
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='getUtdid' and count(parameter)=0]"
            [Register("getUtdid", "()Ljava/lang/String;", "GetGetUtdidHandler")]
            get
            {
                const string __id = "getUtdid.()Ljava/lang/String;";
                try
                {
                    // The returned local reference is released by GetString after the copy.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='setUtdid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setUtdid", "(Ljava/lang/String;)V", "GetSetUtdid_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setUtdid.(Ljava/lang/String;)V";
                // The setter owns this local reference until the finally block frees it.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for enableGetPrivateID, using the boolean-argument, void-return shape.
        /// </summary>
        static Delegate cb_enableGetPrivateID_Z;

        static Delegate GetEnableGetPrivateID_ZHandler()
        {
            if (cb_enableGetPrivateID_Z == null)
                cb_enableGetPrivateID_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_EnableGetPrivateID_Z);
            return cb_enableGetPrivateID_Z;
        }

        /// <summary>
        /// Forwards a Java call of enableGetPrivateID to the managed virtual method, so a subclass
        /// override receives it.
        /// </summary>
        static void n_EnableGetPrivateID_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<BasicLocateConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnableGetPrivateID(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateConfig']/method[@name='enableGetPrivateID' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("enableGetPrivateID", "(Z)V", "GetEnableGetPrivateID_ZHandler")]
        public virtual unsafe void EnableGetPrivateID(bool p0)
        {
            const string __id = "enableGetPrivateID.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The bool is passed by value as a JNI boolean; no reference is created, so nothing is
            // freed after the call.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Shared lookup table keyed by the Java class name and this managed type; every instance
        /// call, the constructor and the threshold properties go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/location/BasicLocateConfig", typeof(BasicLocateConfig));
    }
}


namespace Com.Amap.Location
{
    /// <summary>
    /// Maps this managed type to the existing Java manager class; no Java wrapper is emitted for
    /// it.
    /// </summary>
    [Register("com/amap/location/BasicLocateManager", DoNotGenerateAcw = true)]
    public class BasicLocateManager : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle for the manager class, taken from its member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Used with ThresholdType to choose virtual or non-virtual dispatch when a managed
        /// subclass calls base members.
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
        /// The only constructor, so instances come from wrapping Java objects, as the Instance
        /// getter does; no Java manager is created from managed code here.
        /// </summary>
        protected BasicLocateManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Calls the static Java accessor on every read. GetObject returns the already registered
        /// managed peer when one exists for the returned Java object, and otherwise wraps it with
        /// the protected constructor.
        /// </summary>
        public static unsafe global::Com.Amap.Location.BasicLocateManager Instance
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateManager']/method[@name='getInstance' and count(parameter)=0]"
            [Register("getInstance", "()Lcom/amap/location/BasicLocateManager;", "")]
            get
            {
                const string __id = "getInstance.()Lcom/amap/location/BasicLocateManager;";
                try
                {
                    // Static invocation with no arguments; the local reference it returns is taken
                    // over by GetObject.
                    return GetObject<global::Com.Amap.Location.BasicLocateManager>(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for destroy, built on first request.
        /// </summary>
        static Delegate cb_destroy;

        static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// Java-side entry for destroy, forwarding to the virtual Destroy so an override runs.
        /// </summary>
        static void n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<BasicLocateManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Destroy();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateManager']/method[@name='destroy' and count(parameter)=0]"
        [Register("destroy", "()V", "GetDestroyHandler")]
        public virtual unsafe void Destroy()
        {
            const string __id = "destroy.()V";
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for init, using the two-reference-argument, void-return shape.
        /// </summary>
        static Delegate cb_init_Landroid_content_Context_Lcom_amap_location_BasicLocateConfig_;

        static Delegate GetInit_Landroid_content_Context_Lcom_amap_location_BasicLocateConfig_Handler()
        {
            if (cb_init_Landroid_content_Context_Lcom_amap_location_BasicLocateConfig_ == null)
                cb_init_Landroid_content_Context_Lcom_amap_location_BasicLocateConfig_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Init_Landroid_content_Context_Lcom_amap_location_BasicLocateConfig_);
            return cb_init_Landroid_content_Context_Lcom_amap_location_BasicLocateConfig_;
        }

        /// <summary>
        /// Wraps both borrowed Java arguments as managed objects without taking ownership, then
        /// calls the virtual Init.
        /// </summary>
        static void n_Init_Landroid_content_Context_Lcom_amap_location_BasicLocateConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<BasicLocateManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Amap.Location.BasicLocateConfig p1 = GetObject<global::Com.Amap.Location.BasicLocateConfig>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Init(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location']/class[@name='BasicLocateManager']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.amap.location.BasicLocateConfig']]"
        [Register("init", "(Landroid/content/Context;Lcom/amap/location/BasicLocateConfig;)V", "GetInit_Landroid_content_Context_Lcom_amap_location_BasicLocateConfig_Handler")]
        public virtual unsafe void Init(global::Android.Content.Context p0, global::Com.Amap.Location.BasicLocateConfig p1)
        {
            const string __id = "init.(Landroid/content/Context;Lcom/amap/location/BasicLocateConfig;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // A null Context is sent to Java as null; otherwise the existing handle is passed and
            // no new reference is made.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Same handling for the settings object: null becomes a null Java reference.
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            // Both KeepAlive calls keep the arguments reachable until after the Java call, so
            // their handles cannot be released by finalization mid-call.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        /// <summary>
        /// Member table for the manager class, used by Instance, Destroy, Init and the threshold
        /// properties.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/location/BasicLocateManager", typeof(BasicLocateManager));
    }
}
