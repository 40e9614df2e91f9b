/*
 * Lets managed code call a Java object that implements FishMemoDetailOutput, and lets Java calls
 * reach a managed implementation of the same interface. The constructor first checks that the
 * handle is an instance of the Java interface. It then keeps a global reference to the object's
 * concrete class, and method IDs are looked up against that reference; Dispose releases it. Each
 * outgoing call looks up its method ID once and caches it in an instance field, packs its
 * arguments into a stack-allocated JValue array, and invokes the void Java method. Incoming calls
 * arrive at the static n_ methods, which find the managed peer and forward the arguments to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Detail
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.detail']/interface[@name='FishMemoDetailOutput']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/presentation/presenter/detail/FishMemoDetailOutput", DoNotGenerateAcw=true)]
	internal class IFishMemoDetailOutputInvoker : global::Java.Lang.Object, IFishMemoDetailOutput {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface.
		/// Method IDs are resolved against it, and it is zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle. The transfer argument decides whether the
		/// caller's JNI reference is taken over.
		/// </summary>
		public static new IFishMemoDetailOutput? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFishMemoDetailOutput> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type is
		/// rejected before any wrapper state exists. The InvalidCastException message names both
		/// the actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.presentation.presenter.detail.FishMemoDetailOutput"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset below it, means a second Dispose call does
			// not delete the global reference again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFishMemoDetailOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so it outlives the frame, and the local
			// one is then freed right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Keyed to the interface's JNI name. Validate uses it for the instance-of check, while
		/// ThresholdClass reports the concrete class held in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/presentation/presenter/detail/FishMemoDetailOutput", typeof (IFishMemoDetailOutputInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_finishOutputGPXfile_ZLandroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and cached in the static field, so later
		/// requests get the same instance.
		/// </summary>
		static Delegate GetFinishOutputGPXfile_ZLandroid_net_Uri_Handler ()
		{
			if (cb_finishOutputGPXfile_ZLandroid_net_Uri_ == null)
				cb_finishOutputGPXfile_ZLandroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_FinishOutputGPXfile_ZLandroid_net_Uri_);
			return cb_finishOutputGPXfile_ZLandroid_net_Uri_;
		}

		static void n_FinishOutputGPXfile_ZLandroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			// Looks up the peer without taking ownership of native__this, because the reference
			// belongs to the Java caller.
			IFishMemoDetailOutput __this = global::Java.Lang.Object.GetObject<IFishMemoDetailOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Uri is wrapped the same way, without ownership. A null Java Uri yields a null
			// managed value despite the null-forgiving operator.
			global::Android.Net.Uri? p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.FinishOutputGPXfile (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_finishOutputGPXfile_ZLandroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.detail']/interface[@name='FishMemoDetailOutput']/method[@name='finishOutputGPXfile' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.net.Uri']]"
		public unsafe void FinishOutputGPXfile (bool p0, global::Android.Net.Uri? p1)
		{
			// A zero ID means the method has not been looked up yet. The signature
			// (ZLandroid/net/Uri;)V is a boolean and a Uri returning void, and it must match the
			// Java declaration exactly.
			if (id_finishOutputGPXfile_ZLandroid_net_Uri_ == IntPtr.Zero)
				id_finishOutputGPXfile_ZLandroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "finishOutputGPXfile", "(ZLandroid/net/Uri;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null Uri is passed to Java as a null reference (IntPtr.Zero).
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_finishOutputGPXfile_ZLandroid_net_Uri_, __args);
		}

		static Delegate? cb_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_;
#pragma warning disable 0169
		static Delegate GetSetFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Handler ()
		{
			if (cb_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ == null)
				cb_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_);
			return cb_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_;
		}

		/// <summary>
		/// Same forwarding pattern as the GPX callback, but with a single FishMemoDetailModel
		/// argument that is wrapped without taking ownership.
		/// </summary>
		static void n_SetFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IFishMemoDetailOutput __this = global::Java.Lang.Object.GetObject<IFishMemoDetailOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel? p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFishMemoDetailModel (p0);
		}
#pragma warning restore 0169

		IntPtr id_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.detail']/interface[@name='FishMemoDetailOutput']/method[@name='setFishMemoDetailModel' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.fish.domain.model.FishMemoDetailModel']]"
		public unsafe void SetFishMemoDetailModel (global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel? p0)
		{
			// The ID is looked up only once per invoker instance and cached in the field above.
			if (id_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ == IntPtr.Zero)
				id_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ = JNIEnv.GetMethodID (class_ref, "setFishMemoDetailModel", "(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel;)V");
			JValue* __args = stackalloc JValue [1];
			// A null model is sent to Java as a null reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_, __args);
		}

	}

}
