/*
 * Lets managed code call a Java object that implements StampListOutput as an IStampListOutput, and
 * routes Java calls on a managed implementation back into C#. The interface has one void method,
 * setMissionStampListModel, taking a MissionStampListModel. The outgoing path validates the handle
 * at construction, keeps a global reference to the runtime class, and looks up the method ID once
 * before invoking it through JNI. The incoming path goes through n_SetMissionStampListModel_…,
 * whose delegate is created once and cached statically.
 */
using Android.Runtime;
using Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.presentation.presenter.stamplist']/interface[@name='StampListOutput']"
    [Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stamplist/StampListOutput", DoNotGenerateAcw = true)]
    internal class IStampListOutputInvoker : global::Java.Lang.Object, IStampListOutput {
        /// <summary>
        /// Global reference to the object's runtime class. It is held from construction until
        /// Dispose and is used for the method-ID lookup.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Interface class handle from _members that Validate checks handles against.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed StampListOutput peer for a raw handle, with transfer controlling who
        /// owns the JNI reference afterwards.
        /// </summary>
        public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.IStampListOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.IStampListOutput> (handle, transfer);
        }

        /// <summary>
        /// Being the base-constructor argument, this rejects a non-matching handle with
        /// InvalidCastException before the base class takes the handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.gravitymaster.presentation.presenter.stamplist.StampListOutput"));
            return handle;
        }

        /// <summary>
        /// Deletes and zeroes the global class reference so repeated disposal does no double
        /// delete, then disposes the base.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IStampListOutputInvoker (IntPtr handle, JniHandleOwnership transfer)
            : base (Validate (handle), transfer)
        {
            // Promotes the short-lived local class reference to a global one and frees the local
            // reference immediately.
            var lref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (lref);
            JNIEnv.DeleteLocalRef (lref);
        }
    
        /// <summary>
        /// Static delegate cache shared by all instances; null until its handler getter first runs.
        /// </summary>
        static Delegate cb_setMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_;
#pragma warning disable 0169
        static Delegate GetSetMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_Handler ()
        {
            if (cb_setMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_ == null)
                cb_setMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_);
            return cb_setMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_;
        }

        /// <summary>
        /// Resolves the target and the MissionStampListModel from their handles with DoNotTransfer,
        /// then forwards to the managed SetMissionStampListModel.
        /// </summary>
        static void n_SetMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.IStampListOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.IStampListOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.MissionStampListModel p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.MissionStampListModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetMissionStampListModel (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID, zero until the first SetMissionStampListModel call looks it up.
        /// </summary>
        IntPtr id_setMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_;
        public unsafe void SetMissionStampListModel (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.MissionStampListModel p0)
        {
            if (id_setMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_ == IntPtr.Zero)
                id_setMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_ = JNIEnv.GetMethodID (class_ref, "setMissionStampListModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/MissionStampListModel;)V");
            // Passes the model's existing handle, or a zero handle for null so Java receives null.
            // No new reference is created, so nothing is freed afterwards.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_setMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_, __args);
        }

        /// <summary>
        /// Binds the StampListOutput JNI path to this invoker type for the static class handle,
        /// JniPeerMembers and ThresholdType.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stamplist/StampListOutput", typeof (IStampListOutputInvoker));

    }
}
