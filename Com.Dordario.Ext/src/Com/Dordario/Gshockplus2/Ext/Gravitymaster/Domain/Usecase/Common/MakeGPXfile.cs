/*
 * Lets .NET code use the Java MakeGPXfile class. An instance is built around an IMakeGPXfileOutput
 * that goes to the Java constructor, and CreateGPXfile then passes a GroupDetailModel to Java's
 * createGPXfile. n_CreateGPXfile handles the opposite direction, when Java calls createGPXfile on
 * a .NET subclass that overrides it. The Get...Handler method creates that delegate only on first
 * use.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.domain.usecase.common']/class[@name='MakeGPXfile']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/common/MakeGPXfile", DoNotGenerateAcw=true)]
	public class MakeGPXfile : global::Java.Lang.Object {
		/// <summary>
		/// Every member call below finds its Java method through this table by class name and
		/// signature, so the class path must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/common/MakeGPXfile", typeof (MakeGPXfile));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java MakeGPXfile object by handle. The transfer value decides whether
		/// this wrapper takes over the reference.
		/// </summary>
		protected MakeGPXfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/usecase/common/MakeGPXfileOutput;)V", "")]
		public unsafe MakeGPXfile (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.IMakeGPXfileOutput? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created this object and is only building its
			// managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to get its handle. A null output is
				// sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/usecase/common/MakeGPXfileOutput;)V", GetType (), __args);
				// The wrapper takes ownership of the new local reference. The Java constructor
				// then runs in FinishCreateInstance, after the handle is bound.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/usecase/common/MakeGPXfileOutput;)V", this, __args);
			} finally {
				// Keeps the output object alive while Java reads its handle during construction.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for n_CreateGPXfile so it is created at most once.
		/// </summary>
		static Delegate? cb_createGPXfile_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_;
#pragma warning disable 0169
		static Delegate GetCreateGPXfile_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_Handler ()
		{
			if (cb_createGPXfile_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_ == null)
				cb_createGPXfile_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateGPXfile_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_);
			return cb_createGPXfile_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_;
		}

		/// <summary>
		/// Called from Java. It finds the managed object and its GroupDetailModel argument without
		/// taking ownership of either reference, then calls the virtual CreateGPXfile so that a
		/// .NET override runs.
		/// </summary>
		static void n_CreateGPXfile_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.MakeGPXfile __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.MakeGPXfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateGPXfile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute names the Java method, its signature and the handler the runtime
		/// uses when a .NET subclass overrides this method.
		/// </summary>
		[Register ("createGPXfile", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupDetailModel;)V", "GetCreateGPXfile_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_Handler")]
		public virtual unsafe void CreateGPXfile (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java's createGPXfile is called virtually. A null model is sent as a null
				// reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createGPXfile.(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupDetailModel;)V", this, __args);
			} finally {
				// Keeps the model alive until the Java call returns, because Java holds only its
				// raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
