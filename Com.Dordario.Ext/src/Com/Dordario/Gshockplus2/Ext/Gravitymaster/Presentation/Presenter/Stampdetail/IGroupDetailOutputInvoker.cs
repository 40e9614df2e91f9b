/*
 * Lets managed code use a Java object that implements the GroupDetailOutput interface as an
 * IGroupDetailOutput, and lets Java call a managed implementation of the same interface. The
 * constructor checks the handle against the interface class and then keeps a global reference to
 * the object's runtime class in class_ref. Each outgoing method looks up its JNI method ID on that
 * class on its first call, caches it in an instance field, and invokes it through
 * JNIEnv.CallVoidMethod. In the other direction, each static n_ method receives raw JNI handles,
 * finds the managed peer without taking ownership and forwards the call. Its Get…Handler method
 * creates the delegate that wraps it once and keeps it in a static field. Dispose releases
 * class_ref, which every outgoing call depends on.
 */
using Android.Runtime;
using Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.presentation.presenter.stampdetail']/interface[@name='GroupDetailOutput']"
    [Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stampdetail/GroupDetailOutput", DoNotGenerateAcw = true)]
    internal class IGroupDetailOutputInvoker : global::Java.Lang.Object, IGroupDetailOutput {
        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is set in the constructor,
        /// read by every method-ID lookup and ThresholdClass, and deleted and zeroed in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// JNI class handle of the GroupDetailOutput interface itself, read from _members. Validate
        /// tests incoming handles against it, while method lookups use class_ref instead.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared static member table, so base-class JNI helpers resolve against the
        /// GroupDetailOutput type registered in _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class the object's concrete runtime class from class_ref, not the
        /// interface class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports this invoker type, as recorded in _members, as the managed peer type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Resolves a raw handle to its managed IGroupDetailOutput peer. transfer tells the runtime
        /// whether the caller's JNI reference is taken over or left with the caller.
        /// </summary>
        public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutput> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so a handle whose object does not implement
        /// GroupDetailOutput raises InvalidCastException before the base class wraps it. The
        /// message names both the actual and the expected Java class. A matching handle is returned
        /// unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.gravitymaster.presentation.presenter.stampdetail.GroupDetailOutput"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference before base disposal, then zeroes it so that a second
        /// Dispose skips the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IGroupDetailOutputInvoker (IntPtr handle, JniHandleOwnership transfer)
            : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid during the current JNI
            // frame. It is promoted to a global reference for later calls, and the local one is
            // freed at once.
            var lref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (lref);
            JNIEnv.DeleteLocalRef (lref);
        }
    
        /// <summary>
        /// Delegate cache shared by all instances. It stays null until GetCloseInputHandler first
        /// runs.
        /// </summary>
        static Delegate cb_closeInput;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_CloseInput in a delegate of the no-argument, void marshal type on the first
        /// request and returns that same delegate afterwards.
        /// </summary>
        static Delegate GetCloseInputHandler ()
        {
            if (cb_closeInput == null)
                cb_closeInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseInput);
            return cb_closeInput;
        }

        /// <summary>
        /// Entry point when Java calls closeInput on a managed implementation. It resolves the
        /// managed object behind native__this with DoNotTransfer, so the JNI reference stays with
        /// the caller, then calls CloseInput.
        /// </summary>
        static void n_CloseInput (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CloseInput ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache. Zero means it has not been looked up yet, so the lookup
        /// happens once per invoker, on the first call.
        /// </summary>
        IntPtr id_closeInput;
        public void CloseInput ()
        {
            if (id_closeInput == IntPtr.Zero)
                id_closeInput = JNIEnv.GetMethodID (class_ref, "closeInput", "()V");
            // Signature ()V means no arguments and a void return, so the call takes no argument
            // buffer.
            JNIEnv.CallVoidMethod (Handle, id_closeInput);
        }

        /// <summary>
        /// Shared cache for the finishOutputGPXfile callback delegate, filled on first request.
        /// </summary>
        static Delegate cb_finishOutputGPXfile_ZLjava_io_File_;
#pragma warning disable 0169
        static Delegate GetFinishOutputGPXfile_ZLjava_io_File_Handler ()
        {
            if (cb_finishOutputGPXfile_ZLjava_io_File_ == null)
                cb_finishOutputGPXfile_ZLjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_FinishOutputGPXfile_ZLjava_io_File_);
            return cb_finishOutputGPXfile_ZLjava_io_File_;
        }

        /// <summary>
        /// p0 arrives already as a bool. native_p1 is a raw handle that GetObject turns into a
        /// Java.IO.File peer without taking ownership.
        /// </summary>
        static void n_FinishOutputGPXfile_ZLjava_io_File_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.FinishOutputGPXfile (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for finishOutputGPXfile. It stays zero until the first call looks it up.
        /// </summary>
        IntPtr id_finishOutputGPXfile_ZLjava_io_File_;
        /// <summary>
        /// JNI signature (ZLjava/io/File;)V: Z is the boolean p0, Ljava/io/File; is the file p1,
        /// and V is the void return.
        /// </summary>
        public unsafe void FinishOutputGPXfile (bool p0, global::Java.IO.File p1)
        {
            if (id_finishOutputGPXfile_ZLjava_io_File_ == IntPtr.Zero)
                id_finishOutputGPXfile_ZLjava_io_File_ = JNIEnv.GetMethodID (class_ref, "finishOutputGPXfile", "(ZLjava/io/File;)V");
            // Arguments go into a stack buffer in signature order. Slot 0 holds p0 and slot 1
            // holds the File handle. A null p1 becomes a zero handle, which Java receives as null.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_finishOutputGPXfile_ZLjava_io_File_, __args);
        }

        /// <summary>
        /// Shared cache for the setGroupDetailModel callback delegate.
        /// </summary>
        static Delegate cb_setGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_;
#pragma warning disable 0169
        static Delegate GetSetGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_Handler ()
        {
            if (cb_setGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_ == null)
                cb_setGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_);
            return cb_setGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_;
        }

        /// <summary>
        /// Converts the incoming handle into a GroupDetailModel peer with DoNotTransfer and passes
        /// it to the managed SetGroupDetailModel.
        /// </summary>
        static void n_SetGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetGroupDetailModel (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setGroupDetailModel, looked up once per instance.
        /// </summary>
        IntPtr id_setGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_;
        public unsafe void SetGroupDetailModel (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel p0)
        {
            if (id_setGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_ == IntPtr.Zero)
                id_setGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_ = JNIEnv.GetMethodID (class_ref, "setGroupDetailModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupDetailModel;)V");
            // The model's existing handle is passed directly, so no new JNI reference is created
            // or freed here. A null model is sent as a zero handle.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_setGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_, __args);
        }

        /// <summary>
        /// Member table that names the Java interface by its JNI path and ties it to this invoker
        /// type. java_class_ref, JniPeerMembers and ThresholdType all read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stampdetail/GroupDetailOutput", typeof (IGroupDetailOutputInvoker));

    }
}
