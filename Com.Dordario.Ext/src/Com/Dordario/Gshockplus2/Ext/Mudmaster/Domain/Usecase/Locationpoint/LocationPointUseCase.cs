/*
 * Exposes a Java class with a no-argument constructor, a virtual MDWLocationPointData property
 * mapped to getMDWLocationPointData and setMDWLocationPointData, and a virtual CanEqual method.
 * Managed code calls these through _members using "name.signature" keys, converting
 * MDWLocationPointData and Java objects to and from handles. Each virtual member also has a cached
 * delegate and an n_ method, named in its Register attribute, so that calls from Java on an object
 * backed by a managed subclass reach the C# override. The getter callback returns its result to
 * Java as a new local reference. Arguments arriving from Java are wrapped without taking
 * ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Locationpoint
{

	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/locationpoint/LocationPointUseCase", DoNotGenerateAcw=true)]
	public class LocationPointUseCase : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns _members so every lookup for this type uses this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this binding's Java class and
		/// managed type, which it uses to resolve calls on subclass instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2060:Call to 'System.Type.MakeGenericType' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2060:Call to 'System.Type.MakeGenericType' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether the wrapper owns
		/// the reference.
		/// </summary>
		protected LocationPointUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		
#pragma warning disable 1591
		
		/// <summary>
		/// Creates a new Java instance through its ()V constructor, with no arguments.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LocationPointUseCase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only if a handle was attached before this body ran. In that case
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle is set between StartCreateInstance and FinishCreateInstance so that
				// the finishing step acts on the object just created.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getMDWLocationPointData callback, built on first request.
		/// </summary>
		static Delegate? cb_getMDWLocationPointData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter. The runtime calls it when registering
		/// methods for a subclass that overrides the property.
		/// </summary>
		static Delegate GetGetMDWLocationPointDataHandler ()
		{
			if (cb_getMDWLocationPointData == null)
				cb_getMDWLocationPointData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMDWLocationPointData);
			return cb_getMDWLocationPointData;
		}

		/// <summary>
		/// Entry point from Java. It reads the virtual MDWLocationPointData property, so an
		/// overriding getter runs.
		/// </summary>
		static IntPtr n_GetMDWLocationPointData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Locationpoint.LocationPointUseCase __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Locationpoint.LocationPointUseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a new local reference, because the managed wrapper
			// keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.MDWLocationPointData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setMDWLocationPointData callback, built on first request.
		/// </summary>
		static Delegate? cb_setMDWLocationPointData_Lcom_dordario_gshockplus2_ext_mudmaster_domain_model_MDWLocationPointData_;
#pragma warning disable 0169
		static Delegate GetSetMDWLocationPointData_Lcom_dordario_gshockplus2_ext_mudmaster_domain_model_MDWLocationPointData_Handler ()
		{
			if (cb_setMDWLocationPointData_Lcom_dordario_gshockplus2_ext_mudmaster_domain_model_MDWLocationPointData_ == null)
				cb_setMDWLocationPointData_Lcom_dordario_gshockplus2_ext_mudmaster_domain_model_MDWLocationPointData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMDWLocationPointData_Lcom_dordario_gshockplus2_ext_mudmaster_domain_model_MDWLocationPointData_);
			return cb_setMDWLocationPointData_Lcom_dordario_gshockplus2_ext_mudmaster_domain_model_MDWLocationPointData_;
		}

		/// <summary>
		/// Entry point from Java with the new value. It wraps the value without taking over the
		/// reference and assigns it through the virtual property, so an overriding setter runs.
		/// </summary>
		static void n_SetMDWLocationPointData_Lcom_dordario_gshockplus2_ext_mudmaster_domain_model_MDWLocationPointData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Locationpoint.LocationPointUseCase __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Locationpoint.LocationPointUseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MDWLocationPointData? p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MDWLocationPointData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MDWLocationPointData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual property whose reads and writes call the Java getter and setter on this object.
		/// Subclasses that override it are reached from Java through the handlers above.
		/// </summary>
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MDWLocationPointData? MDWLocationPointData
		{
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
			[global::Android.Runtime.Register ("getMDWLocationPointData", "()Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/MDWLocationPointData;", "GetGetMDWLocationPointDataHandler")]
			get {
				// The getter's signature takes no arguments and returns an MDWLocationPointData
				// reference.
				const string __id = "getMDWLocationPointData.()Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/MDWLocationPointData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, so it is
					// neither leaked nor freed twice.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MDWLocationPointData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
			[global::Android.Runtime.Register ("setMDWLocationPointData", "(Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/MDWLocationPointData;)V", "GetSetMDWLocationPointData_Lcom_dordario_gshockplus2_ext_mudmaster_domain_model_MDWLocationPointData_Handler")]
			set {
				// The setter's signature takes one MDWLocationPointData and returns nothing.
				const string __id = "setMDWLocationPointData.(Lcom/dordario/gshockplus2/ext/mudmaster/domain/model/MDWLocationPointData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null Java reference. Otherwise the value's own
					// handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java setter returns, so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the canEqual callback, built on first request.
		/// </summary>
		static Delegate? cb_canEqual_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CanEqual. Only the first call builds the delegate,
		/// and every later call returns the same one.
		/// </summary>
		static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
		{
			if (cb_canEqual_Ljava_lang_Object_ == null)
				cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
			return cb_canEqual_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point from Java. It wraps the argument and the instance without taking ownership,
		/// forwards to the virtual CanEqual, and returns its boolean to Java.
		/// </summary>
		static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Locationpoint.LocationPointUseCase __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Locationpoint.LocationPointUseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the setter callback, this argument is treated as possibly null, so CanEqual
			// may receive null.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanEqual (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java canEqual(Object) on this object and returns its boolean.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::Android.Runtime.Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
		public virtual unsafe bool CanEqual (global::Java.Lang.Object? p0)
		{
			const string __id = "canEqual.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as a null Java reference. Otherwise the object's handle is
				// passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle stays valid.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// Peer table binding this Java class to the managed type. The constructor, the property
		/// and CanEqual all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/locationpoint/LocationPointUseCase", typeof (LocationPointUseCase));
	}
}
