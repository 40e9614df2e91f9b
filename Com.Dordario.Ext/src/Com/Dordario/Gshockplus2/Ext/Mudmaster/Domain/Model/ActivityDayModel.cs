/*
 * Exposes a Java per-day activity object to managed code. Each getter calls the Java method of the
 * same name through the shared _members table, and each setter first packs its argument into JNI
 * values. Every method also has a cached delegate and a static n_ callback, so Java can call into
 * a managed subclass that overrides it. The class keeps no managed state, so every read goes to
 * the Java object again. It has no public constructor: instances only ever wrap an existing Java
 * handle, such as the one ActivityDataUseCase.GetActivityDayModel returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model
{
    /// <summary>
    /// Activityデータ(日間)
    /// </summary>
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityDayModel", DoNotGenerateAcw = true)]
    public class ActivityDayModel : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle resolved through _members. ThresholdClass returns it, so this getter
        /// and the _members field at the end of the class describe the same Java class.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the base class the shared member table, so lookups by "name.signature" strings
        /// resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and which managed type
        /// this wrapper stands for when it dispatches calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        /// <summary>
        /// The managed type registered in _members, paired with ThresholdClass above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The only constructor. The runtime uses it to wrap a Java object it already holds, and
        /// transfer states whether this wrapper takes over the JNI reference.
        /// </summary>
        protected ActivityDayModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate for getCalorieConsumed. It stays null until the handler below is first asked
        /// for it.
        /// </summary>
        static Delegate cb_getCalorieConsumed;
        #pragma warning disable 0169
        /// <summary>
        /// The Register attribute on CalorieConsumed names this method. The runtime calls it to
        /// bind n_GetCalorieConsumed as the native code for managed subclasses. The delegate is
        /// built on the first call and the same instance is returned after that.
        /// </summary>
        static Delegate GetGetCalorieConsumedHandler()
        {
            if (cb_getCalorieConsumed == null)
                cb_getCalorieConsumed = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F) n_GetCalorieConsumed);
            return cb_getCalorieConsumed;
        }

        /// <summary>
        /// Entry point from Java. DoNotTransfer leaves the reference with the JNI caller. The call
        /// goes through the virtual CalorieConsumed property, so a managed override runs in place
        /// of the Java getter.
        /// </summary>
        static float n_GetCalorieConsumed(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CalorieConsumed;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Calls getCalorieConsumed, signature ()F, on every read. The Java float comes back as a
        /// C# float.
        /// </summary>
        public virtual unsafe float CalorieConsumed
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='ActivityDayModel']/method[@name='getCalorieConsumed' and count(parameter)=0]"
            [Register("getCalorieConsumed", "()F", "GetGetCalorieConsumedHandler")]
            get
            {
                const string __id = "getCalorieConsumed.()F";
                try
                {

                    float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for getDay, created lazily by GetGetDayHandler.
        /// </summary>
        static Delegate cb_getDay;
        #pragma warning disable 0169
        /// <summary>
        /// Same lazy create-and-reuse pattern as GetGetCalorieConsumedHandler, here for n_GetDay.
        /// </summary>
        static Delegate GetGetDayHandler()
        {
            if (cb_getDay == null)
                cb_getDay = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetDay);
            return cb_getDay;
        }

        /// <summary>
        /// Returns a new local JNI reference to the Calendar from the managed Day property. Java
        /// takes ownership of that reference.
        /// </summary>
        static IntPtr n_GetDay(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Day);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Reads getDay, which returns java.util.Calendar.
        /// </summary>
        public virtual unsafe global::Java.Util.Calendar? Day
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='ActivityDayModel']/method[@name='getDay' and count(parameter)=0]"
            [Register("getDay", "()Ljava/util/Calendar;", "GetGetDayHandler")]
            get
            {
                const string __id = "getDay.()Ljava/util/Calendar;";
                try
                {

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef gives the local reference from the call to the wrapper,
                    // which is why no DeleteLocalRef follows.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for isActivity, created lazily.
        /// </summary>
        static Delegate cb_isActivity;
        #pragma warning disable 0169
        /// <summary>
        /// Binds n_IsActivity for managed subclasses, built once and then reused.
        /// </summary>
        static Delegate GetIsActivityHandler()
        {
            if (cb_isActivity == null)
                cb_isActivity = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_IsActivity);
            return cb_isActivity;
        }

        /// <summary>
        /// Callback from Java. A managed override of IsActivity answers in place of the Java
        /// method.
        /// </summary>
        static bool n_IsActivity(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsActivity;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Calls isActivity, signature ()Z. The Java boolean maps straight to a C# bool.
        /// </summary>
        public virtual unsafe bool IsActivity
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='ActivityDayModel']/method[@name='isActivity' and count(parameter)=0]"
            [Register("isActivity", "()Z", "GetIsActivityHandler")]
            get
            {
                const string __id = "isActivity.()Z";
                try
                {

                    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for getListActivity, created lazily.
        /// </summary>
        static Delegate cb_getListActivity;
        #pragma warning disable 0169
        /// <summary>
        /// Binds n_GetListActivity, built once and reused.
        /// </summary>
        static Delegate GetGetListActivityHandler()
        {
            if (cb_getListActivity == null)
                cb_getListActivity = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetListActivity);
            return cb_getListActivity;
        }

        /// <summary>
        /// Turns the managed list from ListActivity into a local java.util.List reference for the
        /// Java caller.
        /// </summary>
        static IntPtr n_GetListActivity(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle(__this.ListActivity);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Calls getListActivity. The elements are boxed Java Integer objects, so callers unbox
        /// them rather than reading C# ints.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer>? ListActivity
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='ActivityDayModel']/method[@name='getListActivity' and count(parameter)=0]"
            [Register("getListActivity", "()Ljava/util/List;", "GetGetListActivityHandler")]
            get
            {
                const string __id = "getListActivity.()Ljava/util/List;";
                try
                {

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned list is a JavaList view over the Java list, and it owns the
                    // local reference from the call.
                    return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for getStepCount, created lazily.
        /// </summary>
        static Delegate cb_getStepCount;
        #pragma warning disable 0169
        /// <summary>
        /// Binds n_GetStepCount, built once and reused.
        /// </summary>
        static Delegate GetGetStepCountHandler()
        {
            if (cb_getStepCount == null)
                cb_getStepCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetStepCount);
            return cb_getStepCount;
        }

        /// <summary>
        /// Callback from Java. It returns the managed StepCount, which may be overridden.
        /// </summary>
        static long n_GetStepCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.StepCount;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Calls getStepCount, signature ()J. A Java long is 64 bits, like a C# long, so counts
        /// above int range pass through unchanged.
        /// </summary>
        public virtual unsafe long StepCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='ActivityDayModel']/method[@name='getStepCount' and count(parameter)=0]"
            [Register("getStepCount", "()J", "GetGetStepCountHandler")]
            get
            {
                const string __id = "getStepCount.()J";
                try
                {

                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for setActivityDayOnly, created lazily.
        /// </summary>
        static Delegate cb_setActivityDayOnly_Z;
        #pragma warning disable 0169
        /// <summary>
        /// Binds n_SetActivityDayOnly_Z, built once and reused.
        /// </summary>
        static Delegate GetSetActivityDayOnly_ZHandler()
        {
            if (cb_setActivityDayOnly_Z == null)
                cb_setActivityDayOnly_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V) n_SetActivityDayOnly_Z);
            return cb_setActivityDayOnly_Z;
        }

        /// <summary>
        /// Callback from Java. It passes the Java boolean p0 to the managed SetActivityDayOnly,
        /// which may be overridden.
        /// </summary>
        static void n_SetActivityDayOnly_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetActivityDayOnly(p0);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='ActivityDayModel']/method[@name='setActivityDayOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setActivityDayOnly", "(Z)V", "GetSetActivityDayOnly_ZHandler")]
        public virtual unsafe void SetActivityDayOnly(bool p0)
        {
            // Method id "name.signature". (Z)V means one boolean argument and no result.
            const string __id = "setActivityDayOnly.(Z)V";
            try
            {
                // A one-slot stack array holds the boolean for this call only, so nothing needs
                // freeing afterwards.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for setActivityFlag, created lazily.
        /// </summary>
        static Delegate cb_setActivityFlag_arrayZ;
        #pragma warning disable 0169
        /// <summary>
        /// Binds n_SetActivityFlag_arrayZ, built once and reused.
        /// </summary>
        static Delegate GetSetActivityFlag_arrayZHandler()
        {
            if (cb_setActivityFlag_arrayZ == null)
                cb_setActivityFlag_arrayZ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetActivityFlag_arrayZ);
            return cb_setActivityFlag_arrayZ;
        }

        /// <summary>
        /// Callback from Java for a boolean[] argument. The Java array is copied into a managed
        /// array, the managed method runs, and its changes are copied back.
        /// </summary>
        static void n_SetActivityFlag_arrayZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java boolean[] into a new managed bool[]. DoNotTransfer leaves
            // the caller's reference alone.
            var p0 = (bool[]?)global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(bool));
            __this.SetActivityFlag(p0);
            // Writes the managed array back into the Java array, so edits made by a managed
            // override are visible to the Java caller. A null array skips this step.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='ActivityDayModel']/method[@name='setActivityFlag' and count(parameter)=1 and parameter[1][@type='boolean[]']]"
        [Register("setActivityFlag", "([Z)V", "GetSetActivityFlag_arrayZHandler")]
        public virtual unsafe void SetActivityFlag(bool[]? p0)
        {
            // ([Z)V means one boolean[] argument and no result.
            const string __id = "setActivityFlag.([Z)V";

            // NewArray builds a Java boolean[] holding a copy of p0's elements, so Java works on
            // that copy rather than on p0 itself.
            var native_p0 = JNIEnv.NewArray(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Copies the Java array back into p0 so that changes made by Java reach the
                // caller. For example, if p0 is {true, false} and Java sets index 1, p0 becomes
                // {true, true}. The local array reference is then deleted. A null p0 skips both
                // steps.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Keeps p0 reachable until the copy-back above has finished.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Shared member table keyed by the Java class name. Every "name.signature" id in this
        /// class is looked up against it, and because it is static, all instances share it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityDayModel", typeof (ActivityDayModel));
    }
}
