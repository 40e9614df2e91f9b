/*
 * Lets managed code call a Java object that implements
 * com.amap.location.offline.IOfflineCloudConfig, and lets Java call back into a managed
 * implementation of the same interface. The constructor checks the handle and pins the object's
 * runtime class as a global reference in class_ref. Each property or method then looks up its JNI
 * method ID on that class the first time it is used, caches it, and calls the Java method through
 * the object's handle. The static n_ methods run the other way: they find the managed peer for a
 * Java `this` and forward to it. The Get…Handler methods wrap those n_ methods in delegates that
 * are built once and shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Location.Offline
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.amap.location.offline']/interface[@name='IOfflineCloudConfig']"
    [global::Android.Runtime.Register("com/amap/location/offline/IOfflineCloudConfig", DoNotGenerateAcw = true)]
    internal class IOfflineCloudConfigInvoker : Java.Lang.Object, IOfflineCloudConfig
    {
        /// <summary>
        /// Binds the Java interface name to this invoker type; java_class_ref and JniPeerMembers
        /// both read from this shared static.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/location/offline/IOfflineCloudConfig", typeof(IOfflineCloudConfigInvoker));

        /// <summary>
        /// The interface's class, not the object's concrete class; Validate uses it only to check
        /// instance-of before any instance exists.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance class_ref, so the threshold is the wrapped object's actual
        /// runtime class rather than the interface.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference owned by this instance: set in the constructor, released in Dispose.
        /// Every id_ method ID below is resolved against it, so it must be non-zero before any
        /// member call.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Static delegate caches, shared across instances; each starts null and is filled by its
        /// Get…Handler on first request.
        /// </summary>
        static Delegate cb_getConfigTime;
        static Delegate cb_isEnable;
        static Delegate cb_getMaxNonWifiRequestTimes;
        static Delegate cb_getMaxNumPerRequest;
        static Delegate cb_getMaxRequestTimes;
        static Delegate cb_getMinWifiNum;
        static Delegate cb_getNeedFirstDownload;
        static Delegate cb_getTrainingThreshold;
        static Delegate cb_clearAll;
        static Delegate cb_getContentProviderList;

        /// <summary>
        /// Hides the base GetObject and returns the interface type, with the handle's ownership
        /// handled as the transfer argument says.
        /// </summary>
        public static new Com.Amap.Location.Offline.IOfflineCloudConfig GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Runs inside the base() argument, so a handle whose object does not implement the
            // interface throws InvalidCastException, naming its real class, before any peer is
            // created.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.amap.location.offline.IOfflineCloudConfig"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Skipping a zero handle and then zeroing the field means a second Dispose call does
            // not delete the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            // The class reference is released first, then base disposal releases the object handle
            // itself.
            base.Dispose(disposing);
        }

        public IOfflineCloudConfigInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame.
            // It is promoted to a global one so the class outlives this call, and the local is
            // deleted so it does not take a slot in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// The first call wraps n_GetConfigTime in a delegate via JNINativeWrapper; later calls
        /// return the cached one. The marshal type's letters follow JNI signatures: two pointer
        /// arguments and a long (J) result.
        /// </summary>
        static Delegate GetGetConfigTimeHandler()
        {
            if (cb_getConfigTime == null)
                cb_getConfigTime = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetConfigTime);
            return cb_getConfigTime;
        }

        /// <summary>
        /// Java-to-managed entry point: resolves the managed object behind native__this without
        /// taking ownership of that handle (DoNotTransfer), then returns its ConfigTime.
        /// </summary>
        static long n_GetConfigTime(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConfigTime;
        }

        /// <summary>
        /// Per-instance cache of the method ID; IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_getConfigTime;
        public unsafe long ConfigTime
        {
            get
            {
                // "()J" is the JNI descriptor for a method with no arguments returning a long,
                // matching the property's long type.
                if (id_getConfigTime == IntPtr.Zero)
                    id_getConfigTime = JNIEnv.GetMethodID(class_ref, "getConfigTime", "()J");
                // CallLongMethod dispatches virtually on the object, so the concrete class's
                // override runs.
                return JNIEnv.CallLongMethod(((global::Java.Lang.Object)this).Handle, id_getConfigTime);
            }
        }

        /// <summary>
        /// Same build-once pattern, with a Z (boolean) return in the marshal type.
        /// </summary>
        static Delegate GetIsEnableHandler()
        {
            if (cb_isEnable == null)
                cb_isEnable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsEnable);
            return cb_isEnable;
        }

        static bool n_IsEnable(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEnable;
        }

        IntPtr id_isEnable;
        /// <summary>
        /// Looked up as "()Z", so the Java boolean maps straight to a C# bool.
        /// </summary>
        public unsafe bool IsEnable
        {
            get
            {
                if (id_isEnable == IntPtr.Zero)
                    id_isEnable = JNIEnv.GetMethodID(class_ref, "isEnable", "()Z");
                return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isEnable);
            }
        }

        static Delegate GetGetMaxNonWifiRequestTimesHandler()
        {
            if (cb_getMaxNonWifiRequestTimes == null)
                cb_getMaxNonWifiRequestTimes = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMaxNonWifiRequestTimes);
            return cb_getMaxNonWifiRequestTimes;
        }

        /// <summary>
        /// Forwards to the managed implementation's MaxNonWifiRequestTimes; the int crosses JNI
        /// unchanged.
        /// </summary>
        static int n_GetMaxNonWifiRequestTimes(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxNonWifiRequestTimes;
        }

        IntPtr id_getMaxNonWifiRequestTimes;
        public unsafe int MaxNonWifiRequestTimes
        {
            get
            {
                if (id_getMaxNonWifiRequestTimes == IntPtr.Zero)
                    id_getMaxNonWifiRequestTimes = JNIEnv.GetMethodID(class_ref, "getMaxNonWifiRequestTimes", "()I");
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getMaxNonWifiRequestTimes);
            }
        }

        static Delegate GetGetMaxNumPerRequestHandler()
        {
            if (cb_getMaxNumPerRequest == null)
                cb_getMaxNumPerRequest = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMaxNumPerRequest);
            return cb_getMaxNumPerRequest;
        }

        static int n_GetMaxNumPerRequest(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxNumPerRequest;
        }

        IntPtr id_getMaxNumPerRequest;
        /// <summary>
        /// Same lazy-ID-then-call steps as the other int getters, using the "getMaxNumPerRequest"
        /// name.
        /// </summary>
        public unsafe int MaxNumPerRequest
        {
            get
            {
                if (id_getMaxNumPerRequest == IntPtr.Zero)
                    id_getMaxNumPerRequest = JNIEnv.GetMethodID(class_ref, "getMaxNumPerRequest", "()I");
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getMaxNumPerRequest);
            }
        }

        static Delegate GetGetMaxRequestTimesHandler()
        {
            if (cb_getMaxRequestTimes == null)
                cb_getMaxRequestTimes = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMaxRequestTimes);
            return cb_getMaxRequestTimes;
        }

        static int n_GetMaxRequestTimes(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxRequestTimes;
        }

        IntPtr id_getMaxRequestTimes;
        /// <summary>
        /// Int getter resolved against class_ref on first read; later reads reuse
        /// id_getMaxRequestTimes.
        /// </summary>
        public unsafe int MaxRequestTimes
        {
            get
            {
                if (id_getMaxRequestTimes == IntPtr.Zero)
                    id_getMaxRequestTimes = JNIEnv.GetMethodID(class_ref, "getMaxRequestTimes", "()I");
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getMaxRequestTimes);
            }
        }

        static Delegate GetGetMinWifiNumHandler()
        {
            if (cb_getMinWifiNum == null)
                cb_getMinWifiNum = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMinWifiNum);
            return cb_getMinWifiNum;
        }

        static int n_GetMinWifiNum(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinWifiNum;
        }

        IntPtr id_getMinWifiNum;
        /// <summary>
        /// Int getter for getMinWifiNum; the method ID is cached per instance, not shared across
        /// invokers.
        /// </summary>
        public unsafe int MinWifiNum
        {
            get
            {
                if (id_getMinWifiNum == IntPtr.Zero)
                    id_getMinWifiNum = JNIEnv.GetMethodID(class_ref, "getMinWifiNum", "()I");
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getMinWifiNum);
            }
        }

        static Delegate GetGetNeedFirstDownloadHandler()
        {
            if (cb_getNeedFirstDownload == null)
                cb_getNeedFirstDownload = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_GetNeedFirstDownload);
            return cb_getNeedFirstDownload;
        }

        static bool n_GetNeedFirstDownload(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NeedFirstDownload;
        }

        IntPtr id_getNeedFirstDownload;
        /// <summary>
        /// Boolean getter; the Java name keeps its get prefix, so the C# property is
        /// NeedFirstDownload rather than an Is… form.
        /// </summary>
        public unsafe bool NeedFirstDownload
        {
            get
            {
                if (id_getNeedFirstDownload == IntPtr.Zero)
                    id_getNeedFirstDownload = JNIEnv.GetMethodID(class_ref, "getNeedFirstDownload", "()Z");
                return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_getNeedFirstDownload);
            }
        }

        static Delegate GetGetTrainingThresholdHandler()
        {
            if (cb_getTrainingThreshold == null)
                cb_getTrainingThreshold = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetTrainingThreshold);
            return cb_getTrainingThreshold;
        }

        static int n_GetTrainingThreshold(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrainingThreshold;
        }

        IntPtr id_getTrainingThreshold;
        /// <summary>
        /// Int getter for getTrainingThreshold, resolved with the "()I" descriptor.
        /// </summary>
        public unsafe int TrainingThreshold
        {
            get
            {
                if (id_getTrainingThreshold == IntPtr.Zero)
                    id_getTrainingThreshold = JNIEnv.GetMethodID(class_ref, "getTrainingThreshold", "()I");
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getTrainingThreshold);
            }
        }

        /// <summary>
        /// ClearAll has the same no-argument, boolean-returning shape as the getters, so it reuses
        /// the PP_Z marshal type.
        /// </summary>
        static Delegate GetClearAllHandler()
        {
            if (cb_clearAll == null)
                cb_clearAll = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_ClearAll);
            return cb_clearAll;
        }

        /// <summary>
        /// Calls the managed ClearAll and hands its bool result back to Java.
        /// </summary>
        static bool n_ClearAll(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearAll();
        }

        IntPtr id_clearAll;
        /// <summary>
        /// Exposed as a method rather than a property, but it follows the same lazy lookup and
        /// direct call on the handle.
        /// </summary>
        public unsafe bool ClearAll()
        {
            if (id_clearAll == IntPtr.Zero)
                id_clearAll = JNIEnv.GetMethodID(class_ref, "clearAll", "()Z");
            return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_clearAll);
        }

        /// <summary>
        /// L in the marshal type marks an object-reference return, here the handle of a Java array.
        /// </summary>
        static Delegate GetGetContentProviderListHandler()
        {
            if (cb_getContentProviderList == null)
                cb_getContentProviderList = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetContentProviderList);
            return cb_getContentProviderList;
        }

        static IntPtr n_GetContentProviderList(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed string[] into a new Java array with JNIEnv.NewArray and returns
            // that array's handle to the Java caller.
            return JNIEnv.NewArray(global::Java.Lang.Object.GetObject<Com.Amap.Location.Offline.IOfflineCloudConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetContentProviderList());
        }

        IntPtr id_getContentProviderList;
        public unsafe string[] GetContentProviderList()
        {
            if (id_getContentProviderList == IntPtr.Zero)
                id_getContentProviderList = JNIEnv.GetMethodID(class_ref, "getContentProviderList", "()[Ljava/lang/String;");
            // CallObjectMethod returns a local reference. GetArray copies it into a managed
            // string[], and TransferLocalRef gives it ownership of that reference, so the caller
            // has nothing to delete.
            return (string[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getContentProviderList), JniHandleOwnership.TransferLocalRef, typeof(string));
        }
    }
}
