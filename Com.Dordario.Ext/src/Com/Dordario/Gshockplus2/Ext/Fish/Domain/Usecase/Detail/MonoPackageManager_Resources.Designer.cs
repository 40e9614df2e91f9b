using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.usecase.detail']/interface[@name='FishMemoDetailUseCaseOutput']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/domain/usecase/detail/FishMemoDetailUseCaseOutput", DoNotGenerateAcw=true)]
	internal class IFishMemoDetailUseCaseOutputInvoker : global::Java.Lang.Object, IFishMemoDetailUseCaseOutput {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/domain/usecase/detail/FishMemoDetailUseCaseOutput", typeof (IFishMemoDetailUseCaseOutputInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Interface requires override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Interface requires override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Interface requires override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailUseCaseOutput GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailUseCaseOutput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.domain.usecase.detail.FishMemoDetailUseCaseOutput"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFishMemoDetailUseCaseOutputInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_;
#pragma warning disable 0169
		static Delegate GetSetFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Handler ()
		{
			if (cb_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ == null)
				cb_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_);
			return cb_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_;
		}

		static void n_SetFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailUseCaseOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailUseCaseOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFishMemoDetailModel (p0);
		}
#pragma warning restore 0169

		IntPtr id_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_;
		public unsafe void SetFishMemoDetailModel (global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel p0)
		{
			if (id_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ == IntPtr.Zero)
				id_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_ = JNIEnv.GetMethodID (class_ref, "setFishMemoDetailModel", "(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setFishMemoDetailModel_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_, __args);
		}

	}
}

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.usecase.commom']/interface[@name='MakeGPXfileOutput']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/domain/usecase/commom/MakeGPXfileOutput", DoNotGenerateAcw=true)]
	internal class IMakeGPXfileOutputInvoker : global::Java.Lang.Object, IMakeGPXfileOutput {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/domain/usecase/commom/MakeGPXfileOutput", typeof (IMakeGPXfileOutputInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Interface requires override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Interface requires override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Interface requires override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom.IMakeGPXfileOutput GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom.IMakeGPXfileOutput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.domain.usecase.commom.MakeGPXfileOutput"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMakeGPXfileOutputInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_finishOutputGPXfile_ZLandroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetFinishOutputGPXfile_ZLandroid_net_Uri_Handler ()
		{
			if (cb_finishOutputGPXfile_ZLandroid_net_Uri_ == null)
				cb_finishOutputGPXfile_ZLandroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_FinishOutputGPXfile_ZLandroid_net_Uri_);
			return cb_finishOutputGPXfile_ZLandroid_net_Uri_;
		}

		static void n_FinishOutputGPXfile_ZLandroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom.IMakeGPXfileOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom.IMakeGPXfileOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FinishOutputGPXfile (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_finishOutputGPXfile_ZLandroid_net_Uri_;
		public unsafe void FinishOutputGPXfile (bool p0, global::Android.Net.Uri p1)
		{
			if (id_finishOutputGPXfile_ZLandroid_net_Uri_ == IntPtr.Zero)
				id_finishOutputGPXfile_ZLandroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "finishOutputGPXfile", "(ZLandroid/net/Uri;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_finishOutputGPXfile_ZLandroid_net_Uri_, __args);
		}

	}
}

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.usecase.commom']/class[@name='MakeGPXfile']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/domain/usecase/commom/MakeGPXfile", DoNotGenerateAcw=true)]
	public class MakeGPXfile : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/domain/usecase/commom/MakeGPXfile", typeof (MakeGPXfile));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MakeGPXfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.usecase.commom']/class[@name='MakeGPXfile']/constructor[@name='MakeGPXfile' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.fish.domain.usecase.commom.MakeGPXfileOutput']]"
		[Register (".ctor", "(Lcom/dordario/gshockplus2/ext/fish/domain/usecase/commom/MakeGPXfileOutput;)V", "")]
		public unsafe MakeGPXfile (global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom.IMakeGPXfileOutput p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordario/gshockplus2/ext/fish/domain/usecase/commom/MakeGPXfileOutput;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordario/gshockplus2/ext/fish/domain/usecase/commom/MakeGPXfileOutput;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_createGPXfile_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Landroid_content_Context_Landroid_net_Uri_;
#pragma warning restore 0169

		static Delegate GetCreateGPXfile_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Landroid_content_Context_Landroid_net_Uri_Handler ()
		{
			if (cb_createGPXfile_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Landroid_content_Context_Landroid_net_Uri_ == null)
				cb_createGPXfile_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CreateGPXfile_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Landroid_content_Context_Landroid_net_Uri_);
			return cb_createGPXfile_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Landroid_content_Context_Landroid_net_Uri_;
		}

		static void n_CreateGPXfile_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Landroid_content_Context_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom.MakeGPXfile __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom.MakeGPXfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p2 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreateGPXfile (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.usecase.commom']/class[@name='MakeGPXfile']/method[@name='createGPXfile' and count(parameter)=3 and parameter[1][@type='com.dordario.gshockplus2.ext.fish.domain.model.FishMemoDetailModel'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.net.Uri']]"
		[Register ("createGPXfile", "(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel;Landroid/content/Context;Landroid/net/Uri;)V", "GetCreateGPXfile_Lcom_dordario_gshockplus2_ext_fish_domain_model_FishMemoDetailModel_Landroid_content_Context_Landroid_net_Uri_Handler")]
		public virtual unsafe void CreateGPXfile (global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel p0, global::Android.Content.Context p1, global::Android.Net.Uri p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createGPXfile.(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel;Landroid/content/Context;Landroid/net/Uri;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
