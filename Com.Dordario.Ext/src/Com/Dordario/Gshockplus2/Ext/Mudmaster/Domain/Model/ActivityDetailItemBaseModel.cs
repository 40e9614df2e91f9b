/*
 * Wraps a Java class that holds an int code, readable through the Type property. The public int
 * constructor creates the matching Java object and binds this wrapper to it before the Java
 * constructor runs. Type then reads the value from Java through getType, and a cached delegate
 * with n_GetType lets Java call a managed subclass that overrides Type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model
{
    /// <summary>
    /// アクティビティ詳細画面表示Data(リストのアイテム表示Object)基底
    /// </summary>
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityDetailItemBaseModel", DoNotGenerateAcw = true)]
    public class ActivityDetailItemBaseModel : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle resolved through _members and returned by ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the base class the shared member table, so method ids resolve against this Java
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Tells the runtime which Java class this wrapper stands for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        /// <summary>
        /// The managed type registered in _members, paired with ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists. The runtime uses this constructor when it
        /// receives a handle from Java.
        /// </summary>
        protected ActivityDetailItemBaseModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='ActivityDetailItemBaseModel']/constructor[@name='ActivityDetailItemBaseModel' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(".ctor", "(I)V", "")]
        public unsafe ActivityDetailItemBaseModel(int p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object already exists for this peer, because it was
            // created from Java. Creating a second one here would leave two Java objects for one
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {

                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                // Passing GetType() makes a managed subclass get an instance of its own Java
                // class, not of this base class. "(I)V" selects the Java constructor that takes
                // one int.
                var __id = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), __args);
                // The handle is bound before FinishCreateInstance runs the Java constructor, so a
                // Java constructor that calls overridden methods finds this managed peer.
                SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java int constructor with the same p0 packed above.
                _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for getType, created lazily by GetGetTypeHandler.
        /// </summary>
        static Delegate cb_getType;
        #pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Type names this method. It binds n_GetType for managed
        /// subclasses and builds the delegate once.
        /// </summary>
        static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// Callback from Java. It returns the managed Type property, so an override runs in place
        /// of the Java getter.
        /// </summary>
        static int n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDetailItemBaseModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Type;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Calls getType, signature ()I, on every read. The int passed to the constructor is not
        /// kept on the managed side.
        /// </summary>
        public virtual unsafe int Type
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='ActivityDetailItemBaseModel']/method[@name='getType' and count(parameter)=0]"
            [Register("getType", "()I", "GetGetTypeHandler")]
            get
            {
                const string __id = "getType.()I";
                try
                {

                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Member table for this Java class, shared by all instances and subclasses.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityDetailItemBaseModel", typeof (ActivityDetailItemBaseModel));
    }
}
