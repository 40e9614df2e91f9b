/*
 * Wraps a Java route-step object so that managed code can read and write its action, assistant
 * action, distance, duration, instruction, orientation, polyline and road, and can parcel it, all
 * through JNI. Each managed getter or setter forwards to the matching Java method through the
 * shared _members table, keyed by name and signature, and converts strings, floats and lists along
 * the way. The static n_ methods handle calls in the other direction: when Java calls one of these
 * methods on an object backed by a managed subclass, the runtime uses the handler named in the
 * Register attribute, and the callback resolves the managed peer and calls its virtual member.
 * Construction either adopts an existing Java handle or has Java create a new instance and binds
 * it to this wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Amap.Api.Services.Route
{
    /// <summary>
    /// Register ties this class to the Java type name, and DoNotGenerateAcw means no Android
    /// callable wrapper is produced for this exact class, because the Java class already exists.
    /// </summary>
    [Register("com/amap/api/services/route/WalkStep", DoNotGenerateAcw = true)]
    public class WalkStep : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// One per-type table of JNI class and member lookups, used by every constructor, field
        /// read and method call below; the "name.signature" keys must match the Java declarations
        /// exactly, or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/services/route/WalkStep", typeof(WalkStep));

        /// <summary>
        /// Cached callback delegates, one per overridable Java method; each starts null and is
        /// filled by its Get...Handler on first use, so later registrations reuse the same
        /// delegate.
        /// </summary>
        static Delegate cb_getAction;
        static Delegate cb_setAction_Ljava_lang_String_;
        static Delegate cb_getAssistantAction;
        static Delegate cb_setAssistantAction_Ljava_lang_String_;
        static Delegate cb_getDistance;
        static Delegate cb_setDistance_F;
        static Delegate cb_getDuration;
        static Delegate cb_setDuration_F;
        static Delegate cb_getInstruction;
        static Delegate cb_setInstruction_Ljava_lang_String_;
        static Delegate cb_getOrientation;
        static Delegate cb_setOrientation_Ljava_lang_String_;
        static Delegate cb_getPolyline;
        static Delegate cb_setPolyline_Ljava_util_List_;
        static Delegate cb_getRoad;
        static Delegate cb_setRoad_Ljava_lang_String_;
        static Delegate cb_describeContents;
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Gives access to the Java static CREATOR field, which Android's Parcelable machinery uses
        /// to rebuild instances from a Parcel.
        /// </summary>
        [Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
        {
            get
            {
                // The field is read afresh on each access; the lookup key pairs the field name
                // with its Parcelable$Creator type descriptor.
                var __v = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef gives the local reference to the wrapper, which then owns and
                // releases it, so it is not deleted here.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for the Java type, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the Java.Lang.Object base which class this
        /// binding stands for, so it can compare that class with the actual runtime type of an
        /// instance.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle; transfer states whether this wrapper takes
        /// ownership of the reference or only borrows it.
        /// </summary>
        protected WalkStep(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a Java instance from a Parcel, and is the counterpart of WriteToParcel.
        /// </summary>
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe WalkStep(global::Android.OS.Parcel p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound, a Java object exists for this wrapper and creating
            // another would leave one of them unbound, so the body stops here.
            if (Handle != IntPtr.Zero)
                return;



            // One stack-allocated argument holding the parcel's handle, or a null reference when
            // p0 is null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0  == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Start and Finish are split so that the new reference can be bound to this wrapper in
            // between; passing the runtime type lets a managed subclass get its own Java peer,
            // whose constructor then runs in the Finish step after binding.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            // Only the parcel's raw handle was passed to JNI, so the managed wrapper must stay
            // reachable until the call has finished.
            GC.KeepAlive (p0);
        }

        [Register(".ctor", "()V", "")]
        public unsafe WalkStep()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Same start, bind and finish order as the Parcel constructor, but with no arguments.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The runtime calls this when it registers getAction for a managed subclass; it builds the
        /// delegate once and caches it in cb_getAction.
        /// </summary>
        static Delegate GetGetActionHandler()
        {
            if (cb_getAction == null)
                cb_getAction = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetAction));
            return cb_getAction;
        }

        /// <summary>
        /// Runs when Java calls getAction on a managed-subclass instance: it looks up the peer
        /// without taking ownership of the borrowed handle, then returns the virtual Action as a
        /// new Java string local reference.
        /// </summary>
        static IntPtr n_GetAction(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Action);
        }

        static Delegate GetSetAction_Ljava_lang_String_Handler()
        {
            if (cb_setAction_Ljava_lang_String_ == null)
                cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetAction_Ljava_lang_String_));
            return cb_setAction_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming Java string is borrowed (DoNotTransfer), so Java keeps responsibility for
        /// the reference and only a managed copy is stored.
        /// </summary>
        static void n_SetAction_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Action = p0;
        }

        /// <summary>
        /// Both accessors call the Java getter and setter virtually, so an override in a Java
        /// subclass takes effect, while a C# override is reached from Java through the n_ callbacks
        /// above.
        /// </summary>
        public virtual unsafe string Action
        {
            [Register("getAction", "()Ljava/lang/String;", "GetGetActionHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAction.()Ljava/lang/String;", this, null);
                // The returned local reference is owned here; GetString copies it into a managed
                // string and releases it.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAction", "(Ljava/lang/String;)V", "GetSetAction_Ljava_lang_String_Handler")]
            set
            {
                // Creates a Java string local reference for the call; the finally block deletes it
                // even if the Java setter throws, so repeated sets don't build up local
                // references.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setAction.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same lazy creation and caching as GetGetActionHandler, for getAssistantAction.
        /// </summary>
        static Delegate GetGetAssistantActionHandler()
        {
            if (cb_getAssistantAction == null)
                cb_getAssistantAction = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetAssistantAction));
            return cb_getAssistantAction;
        }

        /// <summary>
        /// Same path as n_GetAction: borrowed peer lookup, then a new Java string built from the
        /// managed value.
        /// </summary>
        static IntPtr n_GetAssistantAction(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.AssistantAction);
        }

        static Delegate GetSetAssistantAction_Ljava_lang_String_Handler()
        {
            if (cb_setAssistantAction_Ljava_lang_String_ == null)
                cb_setAssistantAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetAssistantAction_Ljava_lang_String_));
            return cb_setAssistantAction_Ljava_lang_String_;
        }

        /// <summary>
        /// Borrows the Java string, copies it and assigns it through the virtual setter, so a
        /// managed override sees the value.
        /// </summary>
        static void n_SetAssistantAction_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AssistantAction = p0;
        }

        /// <summary>
        /// Follows the same marshalling and reference-release pattern as Action, against
        /// getAssistantAction and setAssistantAction.
        /// </summary>
        public virtual unsafe string AssistantAction
        {
            [Register("getAssistantAction", "()Ljava/lang/String;", "GetGetAssistantActionHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAssistantAction.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAssistantAction", "(Ljava/lang/String;)V", "GetSetAssistantAction_Ljava_lang_String_Handler")]
            set
            {
                // The local reference is deleted in finally whatever the outcome of the Java call.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setAssistantAction.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Lazily builds the float-returning callback for getDistance.
        /// </summary>
        static Delegate GetGetDistanceHandler()
        {
            if (cb_getDistance == null)
                cb_getDistance = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_F(n_GetDistance));
            return cb_getDistance;
        }

        /// <summary>
        /// Floats cross JNI by value, so this callback neither creates nor releases any handle.
        /// </summary>
        static float n_GetDistance(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Distance;
        }

        static Delegate GetSetDistance_FHandler()
        {
            if (cb_setDistance_F == null)
                cb_setDistance_F = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPF_V(n_SetDistance_F));
            return cb_setDistance_F;
        }

        /// <summary>
        /// Receives the raw float from Java and assigns it through the virtual setter.
        /// </summary>
        static void n_SetDistance_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Distance = p0;
        }

        /// <summary>
        /// Distance is stored and read on the Java side as a float; no range check is applied here,
        /// so any float, including negatives or NaN, passes straight through.
        /// </summary>
        public virtual unsafe float Distance
        {
            [Register("getDistance", "()F", "GetGetDistanceHandler")]
            get
            {
                // Returns the Java float directly, with no conversion and no reference to clean
                // up.
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getDistance.()F", this, null);
            }
            [Register("setDistance", "(F)V", "GetSetDistance_FHandler")]
            set
            {
                // A single stack argument holding the float, so there is no try/finally because
                // nothing needs releasing.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDistance.(F)V", this, __args);
            }
        }

        /// <summary>
        /// Lazily builds the float-returning callback for getDuration.
        /// </summary>
        static Delegate GetGetDurationHandler()
        {
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_F(n_GetDuration));
            return cb_getDuration;
        }

        /// <summary>
        /// Returns the managed Duration by value to the Java caller.
        /// </summary>
        static float n_GetDuration(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Duration;
        }

        static Delegate GetSetDuration_FHandler()
        {
            if (cb_setDuration_F == null)
                cb_setDuration_F = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPF_V(n_SetDuration_F));
            return cb_setDuration_F;
        }

        /// <summary>
        /// Assigns the incoming float through the virtual Duration setter.
        /// </summary>
        static void n_SetDuration_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Duration = p0;
        }

        /// <summary>
        /// Same float handling as Distance, against getDuration and setDuration.
        /// </summary>
        public virtual unsafe float Duration
        {
            [Register("getDuration", "()F", "GetGetDurationHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getDuration.()F", this, null);
            }
            [Register("setDuration", "(F)V", "GetSetDuration_FHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDuration.(F)V", this, __args);
            }
        }

        /// <summary>
        /// Lazily builds the callback for getInstruction.
        /// </summary>
        static Delegate GetGetInstructionHandler()
        {
            if (cb_getInstruction == null)
                cb_getInstruction = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetInstruction));
            return cb_getInstruction;
        }

        /// <summary>
        /// Returns the managed Instruction as a new Java string local reference for the caller.
        /// </summary>
        static IntPtr n_GetInstruction(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Instruction);
        }

        static Delegate GetSetInstruction_Ljava_lang_String_Handler()
        {
            if (cb_setInstruction_Ljava_lang_String_ == null)
                cb_setInstruction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetInstruction_Ljava_lang_String_));
            return cb_setInstruction_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the borrowed Java string and passes it to the virtual Instruction setter.
        /// </summary>
        static void n_SetInstruction_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Instruction = p0;
        }

        /// <summary>
        /// Same string marshalling as Action: the getter takes ownership of the returned reference,
        /// and the setter deletes its temporary reference in finally.
        /// </summary>
        public virtual unsafe string Instruction
        {
            [Register("getInstruction", "()Ljava/lang/String;", "GetGetInstructionHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getInstruction.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setInstruction", "(Ljava/lang/String;)V", "GetSetInstruction_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setInstruction.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Lazily builds the callback for getOrientation.
        /// </summary>
        static Delegate GetGetOrientationHandler()
        {
            if (cb_getOrientation == null)
                cb_getOrientation = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetOrientation));
            return cb_getOrientation;
        }

        /// <summary>
        /// Returns the managed Orientation as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetOrientation(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Orientation);
        }

        static Delegate GetSetOrientation_Ljava_lang_String_Handler()
        {
            if (cb_setOrientation_Ljava_lang_String_ == null)
                cb_setOrientation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetOrientation_Ljava_lang_String_));
            return cb_setOrientation_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the borrowed Java string into the virtual Orientation setter.
        /// </summary>
        static void n_SetOrientation_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Orientation = p0;
        }

        /// <summary>
        /// Same string marshalling as Action, against getOrientation and setOrientation.
        /// </summary>
        public virtual unsafe string Orientation
        {
            [Register("getOrientation", "()Ljava/lang/String;", "GetGetOrientationHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getOrientation.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setOrientation", "(Ljava/lang/String;)V", "GetSetOrientation_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setOrientation.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Lazily builds the list-returning callback for getPolyline.
        /// </summary>
        static Delegate GetGetPolylineHandler()
        {
            if (cb_getPolyline == null)
                cb_getPolyline = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetPolyline));
            return cb_getPolyline;
        }

        /// <summary>
        /// Converts the managed point list into a Java list local reference, which is returned to
        /// the Java caller.
        /// </summary>
        static IntPtr n_GetPolyline(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle(__this.Polyline);
        }

        static Delegate GetSetPolyline_Ljava_util_List_Handler()
        {
            if (cb_setPolyline_Ljava_util_List_ == null)
                cb_setPolyline_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetPolyline_Ljava_util_List_));
            return cb_setPolyline_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the incoming Java list without taking ownership of the caller's reference, then
        /// assigns it through the virtual setter.
        /// </summary>
        static void n_SetPolyline_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Polyline = p0;
        }

        /// <summary>
        /// Marshals the step's points as a list of LatLonPoint between the managed IList and a
        /// java.util.List.
        /// </summary>
        public virtual unsafe IList<global::Com.Amap.Api.Services.Core.LatLonPoint> Polyline
        {
            [Register("getPolyline", "()Ljava/util/List;", "GetGetPolylineHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPolyline.()Ljava/util/List;", this, null);
                // Takes ownership of the list reference returned by Java and exposes it as an
                // IList of LatLonPoint.
                return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPolyline", "(Ljava/util/List;)V", "GetSetPolyline_Ljava_util_List_Handler")]
            set
            {
                // Converts the managed list into a Java list local reference for the call.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPolyline.(Ljava/util/List;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps value reachable until after its derived reference has been deleted, so
                    // the collector can't finalize it while JNI may still use it.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Lazily builds the callback for getRoad.
        /// </summary>
        static Delegate GetGetRoadHandler()
        {
            if (cb_getRoad == null)
                cb_getRoad = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetRoad));
            return cb_getRoad;
        }

        /// <summary>
        /// Returns the managed Road as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetRoad(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Road);
        }

        static Delegate GetSetRoad_Ljava_lang_String_Handler()
        {
            if (cb_setRoad_Ljava_lang_String_ == null)
                cb_setRoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetRoad_Ljava_lang_String_));
            return cb_setRoad_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the borrowed Java string into the virtual Road setter.
        /// </summary>
        static void n_SetRoad_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Road = p0;
        }

        /// <summary>
        /// Same string marshalling as Action, against getRoad and setRoad.
        /// </summary>
        public virtual unsafe string Road
        {
            [Register("getRoad", "()Ljava/lang/String;", "GetGetRoadHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getRoad.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRoad", "(Ljava/lang/String;)V", "GetSetRoad_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setRoad.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Lazily builds the int-returning callback for describeContents.
        /// </summary>
        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_DescribeContents));
            return cb_describeContents;
        }

        /// <summary>
        /// Runs when Java calls describeContents on a managed-subclass instance, and returns that
        /// override's result.
        /// </summary>
        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents();
        }

        /// <summary>
        /// Returns the Parcelable content flags that the Java object reports, which tell Android
        /// whether the parcel carries special objects such as file descriptors.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        /// <summary>
        /// Lazily builds the callback for writeToParcel, which takes a parcel reference and an int.
        /// </summary>
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Wraps the borrowed parcel handle and casts the raw int to ParcelableWriteFlags before
        /// calling the virtual WriteToParcel.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<WalkStep>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = (global::Android.OS.ParcelableWriteFlags)native_p1;
            __this.WriteToParcel(p0, p1);
        }

        /// <summary>
        /// Forwards to the Java writeToParcel, which writes the step into the parcel; a null parcel
        /// is passed to Java as a null reference.
        /// </summary>
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(global::Android.OS.Parcel p0, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((int) p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            // The parcel wrapper stays reachable until the Java call has returned, because only
            // its raw handle was placed in the arguments.
            GC.KeepAlive(p0);
        }
    }
}
