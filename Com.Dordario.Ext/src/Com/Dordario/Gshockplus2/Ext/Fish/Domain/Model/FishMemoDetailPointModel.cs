/*
 * Wraps a Java model class so .NET code can create it and read or write its values. Each property
 * accessor and method sends its call to the Java method of the same JNI name through the per-type
 * _members table. Each n_ static method is the reverse path, which Java takes into a managed
 * subclass. Strings are copied with NewString and GetString, lists go through JavaList, and other
 * objects are passed as handles and looked up with GetObject. The public constructors create the
 * Java object first, because every later call uses this peer's Handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model
{
    /// <summary>
    /// Maps this managed class to the Java class named in the attribute, so the runtime pairs
    /// handles of that Java type with instances of this class. DoNotGenerateAcw = true tells the
    /// build not to emit a Java wrapper class for it, since the named Java class is used as is.
    /// </summary>
    [Register("com/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel", DoNotGenerateAcw = true)]
    public class FishMemoDetailPointModel : Java.Lang.Object
    {
        /// <summary>
        /// Builds the Java object through its constructor that takes one object of this same type.
        /// A null p0 reaches Java as a null reference, and the Java constructor decides what to do
        /// with it.
        /// </summary>
        [Register(".ctor", "(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel;)V", "")]
        public unsafe FishMemoDetailPointModel(FishMemoDetailPointModel p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means a Java object is already attached to this peer, as when
            // Java created the object and the runtime is activating its managed side. Running the
            // creation below again would make a second, unrelated Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Gives one JNI argument slot on the stack. It lives only for this call, which is
                // as long as the Java constructor call needs it.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Only the raw handle of p0 crosses to Java, so p0 itself must stay reachable
                // until the call completes, which the finally block ensures.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Allocates the Java instance for the runtime type from GetType(), so a managed
                // subclass gets its own Java class rather than the base one. The signature string
                // must match a Java constructor exactly, or the lookup fails at run time.
                JniObjectReference __result = _members.InstanceMethods.StartCreateInstance(@"(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel;)V", GetType(), __args);
                // The handle must be attached between the two calls, because FinishCreateInstance
                // runs the constructor on this object's handle, which would otherwise still be
                // zero. TransferLocalRef hands the local reference to the peer.
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same signature and arguments on the instance
                // allocated above.
                _members.InstanceMethods.FinishCreateInstance(@"(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel;)V", this, __args);
            } finally {
                // Keeps p0's managed peer, and so its Java reference, alive until the Java
                // constructor has returned. Without it the collector could finalize p0 mid-call,
                // once only its IntPtr is still in use.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Uses the same creation sequence as the one-argument constructor, with two arguments of
        /// this type passed in declaration order. Either may be null and is then sent as a null
        /// reference.
        /// </summary>
        [Register(".ctor", "(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel;Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel;)V", "")]
        public unsafe FishMemoDetailPointModel(FishMemoDetailPointModel p0, FishMemoDetailPointModel p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two slots, filled in the order of the Java signature; swapping them would swap
                // the arguments seen by Java.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                JniObjectReference __result = _members.InstanceMethods.StartCreateInstance(@"(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel;Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel;)V", GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(@"(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel;Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel;)V", this, __args);
            } finally {
                // Both arguments are kept alive, each for the same reason as in the one-argument
                // constructor.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Creates the Java object with its no-argument constructor. A null argument pointer is
        /// passed because the signature ()V takes none.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe FishMemoDetailPointModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __result = _members.InstanceMethods.StartCreateInstance(@"()V", GetType(), null);
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(@"()V", this, null);
        }

        /// <summary>
        /// Raw JNI reference to the Java class, read from the shared member table. The new modifier
        /// hides the static of the same name in the base class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Per-type table shared by every instance: it holds the Java class reference and resolves
        /// methods by the "name.signature" strings used in the bodies below. Each of those strings
        /// must match a Java method exactly, or the call fails when first made.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailPointModel", typeof (FishMemoDetailPointModel));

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
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this when it wraps a Java reference that already exists, for instance
        /// one returned by a Java call. No Java constructor runs, and transfer says whether the new
        /// peer takes over that reference.
        /// </summary>
        protected FishMemoDetailPointModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached callback for getAtmMeasureInterval; it stays null until the handler below is
        /// first asked for it.
        /// </summary>
        static Delegate cb_getAtmMeasureInterval;
        #pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the getter's Register attribute, so the runtime calls it
        /// when it registers native methods for a managed subclass. The delegate is built on first
        /// request, and later calls find it cached and return it.
        /// </summary>
        static Delegate GetGetAtmMeasureIntervalHandler ()
        {
            if (cb_getAtmMeasureInterval == null)
                cb_getAtmMeasureInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmMeasureInterval);
            return cb_getAtmMeasureInterval;
        }

        /// <summary>
        /// Java reaches this when getAtmMeasureInterval is invoked on an object backed by a managed
        /// subclass. It finds the managed peer for the incoming handle without taking ownership of
        /// that reference. It then reads the virtual property, so an override in the subclass
        /// supplies the value.
        /// </summary>
        static int n_GetAtmMeasureInterval (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AtmMeasureInterval;
        }

        static Delegate cb_setAtmMeasureInterval_I;
        static Delegate GetSetAtmMeasureInterval_IHandler ()
        {
            if (cb_setAtmMeasureInterval_I == null)
                cb_setAtmMeasureInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmMeasureInterval_I);
            return cb_setAtmMeasureInterval_I;
        }

        /// <summary>
        /// Reverse path for the setter: the int arrives by value, so only the instance handle needs
        /// looking up before the virtual property setter runs.
        /// </summary>
        static void n_SetAtmMeasureInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AtmMeasureInterval = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Forwards reads and writes to Java getAtmMeasureInterval and setAtmMeasureInterval. The
        /// int travels by value, so neither accessor has a reference to release, and their finally
        /// blocks stay empty.
        /// </summary>
        public virtual unsafe int AtmMeasureInterval {
            [Register ("getAtmMeasureInterval", "()I", "GetGetAtmMeasureIntervalHandler")]
            get {
                try {
                    // The key "name.signature" selects the Java method through _members. A null
                    // argument pointer is passed since the getter takes no arguments.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getAtmMeasureInterval.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setAtmMeasureInterval", "(I)V", "GetSetAtmMeasureInterval_IHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int goes straight into the single argument slot. No conversion or range
                    // check is done here, so any int value reaches Java unchanged.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setAtmMeasureInterval.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getAtmValueList, built on first use by the handler below.
        /// </summary>
        static Delegate cb_getAtmValueList;
        #pragma warning disable 0169
        static Delegate GetGetAtmValueListHandler ()
        {
            if (cb_getAtmValueList == null)
                cb_getAtmValueList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAtmValueList);
            return cb_getAtmValueList;
        }

        static IntPtr n_GetAtmValueList (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed list into a Java list local reference that becomes Java's return
            // value; that reference passes to the Java caller.
            return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.AtmValueList);
        }

        static Delegate cb_setAtmValueList_Ljava_util_List_;
        static Delegate GetSetAtmValueList_Ljava_util_List_Handler ()
        {
            if (cb_setAtmValueList_Ljava_util_List_ == null)
                cb_setAtmValueList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAtmValueList_Ljava_util_List_);
            return cb_setAtmValueList_Ljava_util_List_;
        }

        /// <summary>
        /// Java calls this with a list reference that belongs to its own frame, so the list is
        /// wrapped with DoNotTransfer and left for the caller to release.
        /// </summary>
        static void n_SetAtmValueList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AtmValueList = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// A list of Java Integer objects rather than ints. Each element is a Java object
        /// reference, not a plain number.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> AtmValueList {
            [Register ("getAtmValueList", "()Ljava/util/List;", "GetGetAtmValueListHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAtmValueList.()Ljava/util/List;", this, null);
                    // TransferLocalRef gives the returned local reference to the list wrapper,
                    // which becomes responsible for it. The caller gets an IList backed by that
                    // Java list.
                    return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setAtmValueList", "(Ljava/util/List;)V", "GetSetAtmValueList_Ljava_util_List_Handler")]
            set {
                // The Java list reference is made before the try, so the finally block only
                // deletes a reference that was actually created.
                global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setAtmValueList.(Ljava/util/List;)V", this, __args);
                } finally {
                    // Frees the local reference made for the argument once the Java setter has
                    // returned. Without this, each assignment would leave one more local reference
                    // in the current JNI frame.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    // Keeps the managed list alive until after the Java call that used the
                    // reference derived from it.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getCountryCode, built by the handler below on first request.
        /// </summary>
        static Delegate cb_getCountryCode;
        #pragma warning disable 0169
        static Delegate GetGetCountryCodeHandler ()
        {
            if (cb_getCountryCode == null)
                cb_getCountryCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountryCode);
            return cb_getCountryCode;
        }

        static IntPtr n_GetCountryCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed string into a new Java String and returns its local reference as
            // Java's result.
            return JNIEnv.NewString (__this.CountryCode);
        }

        static Delegate cb_setCountryCode_Ljava_lang_String_;
        static Delegate GetSetCountryCode_Ljava_lang_String_Handler ()
        {
            if (cb_setCountryCode_Ljava_lang_String_ == null)
                cb_setCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountryCode_Ljava_lang_String_);
            return cb_setCountryCode_Ljava_lang_String_;
        }

        /// <summary>
        /// GetString copies the Java string into a managed one; DoNotTransfer leaves the caller's
        /// reference untouched.
        /// </summary>
        static void n_SetCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CountryCode = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Each get crosses to Java and copies the returned Java String into a new managed string,
        /// so every read pays for a JNI call and a copy.
        /// </summary>
        public virtual unsafe string CountryCode {
            [Register ("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCountryCode.()Ljava/lang/String;", this, null);
                    // With TransferLocalRef, GetString releases the local reference after copying
                    // the characters out.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCountryCode", "(Ljava/lang/String;)V", "GetSetCountryCode_Ljava_lang_String_Handler")]
            set {
                // A fresh Java String is made from value for each assignment, and the finally
                // block deletes its local reference once setCountryCode returns.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setCountryCode.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Unlike the object setters, this one needs no KeepAlive: the argument is a
                    // Java String created here, not a handle borrowed from a managed peer.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getDate, filled in on first request.
        /// </summary>
        static Delegate cb_getDate;
        #pragma warning disable 0169
        static Delegate GetGetDateHandler ()
        {
            if (cb_getDate == null)
                cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
            return cb_getDate;
        }

        static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Java object behind the managed Date, which the
            // Java caller then owns.
            return JNIEnv.ToLocalJniHandle (__this.Date);
        }

        static Delegate cb_setDate_Ljava_util_Date_;
        static Delegate GetSetDate_Ljava_util_Date_Handler ()
        {
            if (cb_setDate_Ljava_util_Date_ == null)
                cb_setDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_util_Date_);
            return cb_setDate_Ljava_util_Date_;
        }

        static void n_SetDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject returns a managed peer for the incoming java.util.Date handle without
            // taking over the caller's reference.
            global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Date = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Holds a Java.Util.Date peer, not a System.DateTime; callers must convert between the two
        /// themselves.
        /// </summary>
        public virtual unsafe global::Java.Util.Date Date {
            [Register ("getDate", "()Ljava/util/Date;", "GetGetDateHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.()Ljava/util/Date;", this, null);
                    // GetObject with TransferLocalRef wraps the returned handle in a managed peer
                    // and takes over the local reference.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setDate", "(Ljava/util/Date;)V", "GetSetDate_Ljava_util_Date_Handler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a null reference. Otherwise the handle is borrowed
                    // from value's peer, so there is no local reference to delete, only the peer
                    // to keep alive below.
                    __args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(Ljava/util/Date;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getDistance.
        /// </summary>
        static Delegate cb_getDistance;
        #pragma warning disable 0169
        static Delegate GetGetDistanceHandler ()
        {
            if (cb_getDistance == null)
                cb_getDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDistance);
            return cb_getDistance;
        }

        /// <summary>
        /// Returns the double from the virtual Distance property straight to Java; doubles need no
        /// conversion across JNI.
        /// </summary>
        static double n_GetDistance (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Distance;
        }

        static Delegate cb_setDistance_D;
        static Delegate GetSetDistance_DHandler ()
        {
            if (cb_setDistance_D == null)
                cb_setDistance_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetDistance_D);
            return cb_setDistance_D;
        }

        static void n_SetDistance_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Distance = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Double-valued property forwarded to getDistance and setDistance. The value is passed as
        /// is, with no rounding or unit conversion on this side.
        /// </summary>
        public virtual unsafe double Distance {
            [Register ("getDistance", "()D", "GetGetDistanceHandler")]
            get {
                try {
                    double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDistance.()D", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setDistance", "(D)V", "GetSetDistance_DHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setDistance.(D)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getFishGraphNumber.
        /// </summary>
        static Delegate cb_getFishGraphNumber;
        #pragma warning disable 0169
        static Delegate GetGetFishGraphNumberHandler ()
        {
            if (cb_getFishGraphNumber == null)
                cb_getFishGraphNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFishGraphNumber);
            return cb_getFishGraphNumber;
        }

        /// <summary>
        /// Looks up the peer for the Java handle, then reads the virtual property, so Java sees any
        /// override in a subclass.
        /// </summary>
        static int n_GetFishGraphNumber (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FishGraphNumber;
        }

        static Delegate cb_setFishGraphNumber_I;
        static Delegate GetSetFishGraphNumber_IHandler ()
        {
            if (cb_setFishGraphNumber_I == null)
                cb_setFishGraphNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFishGraphNumber_I);
            return cb_setFishGraphNumber_I;
        }

        static void n_SetFishGraphNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FishGraphNumber = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Integer property forwarded to getFishGraphNumber and setFishGraphNumber, with the same
        /// by-value pattern as AtmMeasureInterval.
        /// </summary>
        public virtual unsafe int FishGraphNumber {
            [Register ("getFishGraphNumber", "()I", "GetGetFishGraphNumberHandler")]
            get {
                try {
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getFishGraphNumber.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setFishGraphNumber", "(I)V", "GetSetFishGraphNumber_IHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setFishGraphNumber.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getHhmm.
        /// </summary>
        static Delegate cb_getHhmm;
        #pragma warning disable 0169
        static Delegate GetGetHhmmHandler ()
        {
            if (cb_getHhmm == null)
                cb_getHhmm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHhmm);
            return cb_getHhmm;
        }

        static IntPtr n_GetHhmm (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a new Java String from the managed Hhmm value for Java's return.
            return JNIEnv.NewString (__this.Hhmm);
        }

        static Delegate cb_setHhmm_Ljava_lang_String_;
        static Delegate GetSetHhmm_Ljava_lang_String_Handler ()
        {
            if (cb_setHhmm_Ljava_lang_String_ == null)
                cb_setHhmm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHhmm_Ljava_lang_String_);
            return cb_setHhmm_Ljava_lang_String_;
        }

        static void n_SetHhmm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Hhmm = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// String property forwarded to getHhmm and setHhmm. No format check is done here; the text
        /// goes to and from Java exactly as given.
        /// </summary>
        public virtual unsafe string Hhmm {
            [Register ("getHhmm", "()Ljava/lang/String;", "GetGetHhmmHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHhmm.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setHhmm", "(Ljava/lang/String;)V", "GetSetHhmm_Ljava_lang_String_Handler")]
            set {
                // As with CountryCode, the Java String exists only for the duration of the setter
                // call and is deleted in the finally block.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setHhmm.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getId.
        /// </summary>
        static Delegate cb_getId;
        #pragma warning disable 0169
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
            return cb_getId;
        }

        static int n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Id;
        }

        static Delegate cb_setId_I;
        static Delegate GetSetId_IHandler ()
        {
            if (cb_setId_I == null)
                cb_setId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetId_I);
            return cb_setId_I;
        }

        static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Id = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Integer Id forwarded to getId and setId. Nothing on this side checks its range or
        /// uniqueness.
        /// </summary>
        public virtual unsafe int Id {
            [Register ("getId", "()I", "GetGetIdHandler")]
            get {
                try {
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setId", "(I)V", "GetSetId_IHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for isDisablePoint. No setter callback exists because only a getter is
        /// bound for this value.
        /// </summary>
        static Delegate cb_isDisablePoint;
        #pragma warning disable 0169
        static Delegate GetIsDisablePointHandler ()
        {
            if (cb_isDisablePoint == null)
                cb_isDisablePoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDisablePoint);
            return cb_isDisablePoint;
        }

        /// <summary>
        /// Boolean callback path: the peer's virtual IsDisablePoint is read and returned to Java as
        /// a JNI boolean.
        /// </summary>
        static bool n_IsDisablePoint (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsDisablePoint;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Read-only from .NET: only isDisablePoint is bound, so the value can be read but not
        /// assigned through this class.
        /// </summary>
        public virtual unsafe bool IsDisablePoint {
            [Register ("isDisablePoint", "()Z", "GetIsDisablePointHandler")]
            get {
                try {
                    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDisablePoint.()Z", this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getLocation.
        /// </summary>
        static Delegate cb_getLocation;
        #pragma warning disable 0169
        static Delegate GetGetLocationHandler ()
        {
            if (cb_getLocation == null)
                cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
            return cb_getLocation;
        }

        static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Java Location object behind the managed value.
            return JNIEnv.ToLocalJniHandle (__this.Location);
        }

        static Delegate cb_setLocation_Landroid_location_Location_;
        static Delegate GetSetLocation_Landroid_location_Location_Handler ()
        {
            if (cb_setLocation_Landroid_location_Location_ == null)
                cb_setLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocation_Landroid_location_Location_);
            return cb_setLocation_Landroid_location_Location_;
        }

        static void n_SetLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming handle as an Android Location peer without taking over the
            // caller's reference.
            global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Location = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// An Android.Locations.Location peer. Getting and setting pass the Java object's handle,
        /// not its individual fields.
        /// </summary>
        public virtual unsafe global::Android.Locations.Location Location {
            [Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocation.()Landroid/location/Location;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setLocation", "(Landroid/location/Location;)V", "GetSetLocation_Landroid_location_Location_Handler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes a null JNI reference. A non-null value lends its handle, which
                    // stays valid because of the KeepAlive below.
                    __args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setLocation.(Landroid/location/Location;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getLocationText; only a getter is bound for this value.
        /// </summary>
        static Delegate cb_getLocationText;
        #pragma warning disable 0169
        static Delegate GetGetLocationTextHandler ()
        {
            if (cb_getLocationText == null)
                cb_getLocationText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationText);
            return cb_getLocationText;
        }

        static IntPtr n_GetLocationText (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.LocationText);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Read-only string forwarded to getLocationText; each read copies a fresh managed string
        /// out of the Java result.
        /// </summary>
        public virtual unsafe string LocationText {
            [Register ("getLocationText", "()Ljava/lang/String;", "GetGetLocationTextHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocationText.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getPointMemo.
        /// </summary>
        static Delegate cb_getPointMemo;
        #pragma warning disable 0169
        static Delegate GetGetPointMemoHandler ()
        {
            if (cb_getPointMemo == null)
                cb_getPointMemo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointMemo);
            return cb_getPointMemo;
        }

        static IntPtr n_GetPointMemo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.PointMemo);
        }

        static Delegate cb_setPointMemo_Ljava_lang_String_;
        static Delegate GetSetPointMemo_Ljava_lang_String_Handler ()
        {
            if (cb_setPointMemo_Ljava_lang_String_ == null)
                cb_setPointMemo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPointMemo_Ljava_lang_String_);
            return cb_setPointMemo_Ljava_lang_String_;
        }

        static void n_SetPointMemo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PointMemo = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Memo text forwarded to getPointMemo and setPointMemo, using the same copy-in, copy-out
        /// string pattern as CountryCode.
        /// </summary>
        public virtual unsafe string PointMemo {
            [Register ("getPointMemo", "()Ljava/lang/String;", "GetGetPointMemoHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPointMemo.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setPointMemo", "(Ljava/lang/String;)V", "GetSetPointMemo_Ljava_lang_String_Handler")]
            set {
                // The Java String is created before the try, so it is deleted exactly once, in the
                // finally block.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setPointMemo.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getPointTitle.
        /// </summary>
        static Delegate cb_getPointTitle;
        #pragma warning disable 0169
        static Delegate GetGetPointTitleHandler ()
        {
            if (cb_getPointTitle == null)
                cb_getPointTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointTitle);
            return cb_getPointTitle;
        }

        static IntPtr n_GetPointTitle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.PointTitle);
        }

        static Delegate cb_setPointTitle_Ljava_lang_String_;
        static Delegate GetSetPointTitle_Ljava_lang_String_Handler ()
        {
            if (cb_setPointTitle_Ljava_lang_String_ == null)
                cb_setPointTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPointTitle_Ljava_lang_String_);
            return cb_setPointTitle_Ljava_lang_String_;
        }

        static void n_SetPointTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PointTitle = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Title text forwarded to getPointTitle and setPointTitle, again with a fresh Java String
        /// for each assignment.
        /// </summary>
        public virtual unsafe string PointTitle {
            [Register ("getPointTitle", "()Ljava/lang/String;", "GetGetPointTitleHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPointTitle.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setPointTitle", "(Ljava/lang/String;)V", "GetSetPointTitle_Ljava_lang_String_Handler")]
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setPointTitle.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getTideGraphNumber.
        /// </summary>
        static Delegate cb_getTideGraphNumber;
        #pragma warning disable 0169
        static Delegate GetGetTideGraphNumberHandler ()
        {
            if (cb_getTideGraphNumber == null)
                cb_getTideGraphNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTideGraphNumber);
            return cb_getTideGraphNumber;
        }

        static int n_GetTideGraphNumber (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TideGraphNumber;
        }

        static Delegate cb_setTideGraphNumber_I;
        static Delegate GetSetTideGraphNumber_IHandler ()
        {
            if (cb_setTideGraphNumber_I == null)
                cb_setTideGraphNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTideGraphNumber_I);
            return cb_setTideGraphNumber_I;
        }

        static void n_SetTideGraphNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TideGraphNumber = p0;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Integer property forwarded to getTideGraphNumber and setTideGraphNumber by value.
        /// </summary>
        public virtual unsafe int TideGraphNumber {
            [Register ("getTideGraphNumber", "()I", "GetGetTideGraphNumberHandler")]
            get {
                try {
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getTideGraphNumber.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setTideGraphNumber", "(I)V", "GetSetTideGraphNumber_IHandler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setTideGraphNumber.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for allowLocationText.
        /// </summary>
        static Delegate cb_allowLocationText;
        #pragma warning disable 0169
        static Delegate GetAllowLocationTextHandler ()
        {
            if (cb_allowLocationText == null)
                cb_allowLocationText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AllowLocationText);
            return cb_allowLocationText;
        }

        static bool n_AllowLocationText (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a managed override decides the answer Java receives.
            return __this.AllowLocationText ();
        }

        #pragma warning restore 0169

        /// <summary>
        /// Bound as a method rather than a property: it calls Java allowLocationText with no
        /// arguments and returns its boolean, and Java decides the result.
        /// </summary>
        [Register ("allowLocationText", "()Z", "GetAllowLocationTextHandler")]
        public virtual unsafe bool AllowLocationText ()
        {
            try {
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("allowLocationText.()Z", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cached callback for canEqual.
        /// </summary>
        static Delegate cb_canEqual_Ljava_lang_Object_;
        #pragma warning disable 0169
        static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
        {
            if (cb_canEqual_Ljava_lang_Object_ == null)
                cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
            return cb_canEqual_Ljava_lang_Object_;
        }

        static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument may be any Java object, so it is wrapped as a Java.Lang.Object peer
            // before the virtual CanEqual is called with it.
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CanEqual (p0);
            return __ret;
        }

        #pragma warning restore 0169

        /// <summary>
        /// Passes p0 to Java canEqual and returns its boolean. A null p0 is sent as a null
        /// reference, and Java decides the outcome for it.
        /// </summary>
        [Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
        public virtual unsafe bool CanEqual (global::Java.Lang.Object p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canEqual.(Ljava/lang/Object;)Z", this, __args);
                return __rm;
            } finally {
                // Keeps p0 alive until canEqual has returned, since only its raw handle was passed
                // to Java.
                GC.KeepAlive (p0);
            }
        }

    }
}
