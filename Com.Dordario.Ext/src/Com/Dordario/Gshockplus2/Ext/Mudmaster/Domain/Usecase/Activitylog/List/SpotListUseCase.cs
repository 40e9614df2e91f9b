/*
 * Wraps a Java class that also implements IMDWMyPointListSourceOutput. It offers two static calls,
 * Count and DeleteData, and two instance methods, LoadData and SetMDWPointEntityList. Lists go to
 * Java as local java.util.List references that are deleted as soon as the call returns. The
 * instance methods each have a cached delegate and an n_ callback, so Java can call managed
 * overrides of them. The class's only constructor takes a handle, so managed code can only wrap an
 * existing Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activitylog.List
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activitylog/list/SpotListUseCase", DoNotGenerateAcw = true)]
    public class SpotListUseCase : global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.Activitylog.List.IMDWMyPointListSourceOutput
    {
        /// <summary>
        /// JNI class handle resolved through _members and returned by ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the base class the shared member table for this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The only constructor. It wraps a Java object that already exists, using transfer to
        /// decide who owns the reference.
        /// </summary>
        protected SpotListUseCase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activitylog.list']/class[@name='SpotListUseCase']/method[@name='count' and count(parameter)=0]"
        [global::Android.Runtime.Register("count", "()I", "")]
        public static unsafe int Count()
        {
            // count takes no arguments and returns an int, so the argument pointer passed below is
            // null.
            const string __id = "count.()I";
            try
            {

                int __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
                return __rm;
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activitylog.list']/class[@name='SpotListUseCase']/method[@name='deleteData' and count(parameter)=1 and parameter[1][@type='java.util.List<java.lang.Integer>']]"
        [global::Android.Runtime.Register("deleteData", "(Ljava/util/List;)Z", "")]
        public static unsafe bool DeleteData(global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p0)
        {
            // deleteData takes a java.util.List and returns a Java boolean.
            const string __id = "deleteData.(Ljava/util/List;)Z";

            // Turns p0 into a local java.util.List reference for the call. The elements are Java
            // Integer objects.
            var native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Returns the Java result as is. The managed side does not check which entries
                // were removed.
                bool __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                // Deletes the local list reference even if the call throws. KeepAlive keeps p0
                // reachable until then.
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Delegate for loadData, created lazily by GetLoadDataHandler.
        /// </summary>
        static Delegate cb_loadData;
        #pragma warning disable 0169
        /// <summary>
        /// The Register attribute on LoadData names this method. It binds n_LoadData for managed
        /// subclasses and builds the delegate once.
        /// </summary>
        static Delegate GetLoadDataHandler()
        {
            if (cb_loadData == null)
                cb_loadData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_LoadData);
            return cb_loadData;
        }

        /// <summary>
        /// Callback from Java. It calls the virtual LoadData, so a managed override runs in place
        /// of the Java method.
        /// </summary>
        static void n_LoadData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activitylog.List.SpotListUseCase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LoadData();
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activitylog.list']/class[@name='SpotListUseCase']/method[@name='loadData' and count(parameter)=0]"
        [global::Android.Runtime.Register("loadData", "()V", "GetLoadDataHandler")]
        public unsafe virtual void LoadData()
        {
            // loadData takes nothing and returns nothing. The result, if any, is not returned to
            // the caller.
            const string __id = "loadData.()V";
            try
            {

                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for setMDWPointEntityList, created lazily.
        /// </summary>
        static Delegate cb_setMDWPointEntityList_Ljava_util_List_I;
        #pragma warning disable 0169
        /// <summary>
        /// Binds n_SetMDWPointEntityList_Ljava_util_List_I, built once and reused.
        /// </summary>
        static Delegate GetSetMDWPointEntityList_Ljava_util_List_IHandler()
        {
            if (cb_setMDWPointEntityList_Ljava_util_List_I == null)
                cb_setMDWPointEntityList_Ljava_util_List_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V) n_SetMDWPointEntityList_Ljava_util_List_I);
            return cb_setMDWPointEntityList_Ljava_util_List_I;
        }

        /// <summary>
        /// Callback from Java with a list and an int. It passes both to the managed method, which
        /// may be overridden.
        /// </summary>
        static void n_SetMDWPointEntityList_Ljava_util_List_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activitylog.List.SpotListUseCase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java list as a non-generic JavaList. DoNotTransfer leaves the reference
            // with the JNI caller, so this callback does not delete it.
            var p0 = global::Android.Runtime.JavaList.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetMDWPointEntityList(p0, p1);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.usecase.activitylog.list']/class[@name='SpotListUseCase']/method[@name='setMDWPointEntityList' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("setMDWPointEntityList", "(Ljava/util/List;I)V", "GetSetMDWPointEntityList_Ljava_util_List_IHandler")]
        public unsafe virtual void SetMDWPointEntityList(global::System.Collections.IList? p0, int p1)
        {
            // (Ljava/util/List;I)V means a list and an int in, and nothing out.
            const string __id = "setMDWPointEntityList.(Ljava/util/List;I)V";

            // Turns p0 into a local java.util.List reference. The non-generic IList places no type
            // constraint on the elements.
            var native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle(p0);
            try
            {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                // The list reference and p1 go to Java in declaration order.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                // Releases the local list reference whatever the call's outcome. KeepAlive keeps
                // p0 alive until the reference is gone.
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Member table for this Java class, shared by the static and instance calls above.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activitylog/list/SpotListUseCase", typeof (SpotListUseCase));
    }
}
