/*
 * Exposes three Java classes and one Java interface to C# through JNI, so managed code can create
 * them, call their methods and, in managed subclasses, override those methods so that calls from
 * Java land back in C#. UnitSettingPresenter only wraps a static int getter and setter.
 * GeoDataPresenter and GeoDataUseCase share one shape: a constructor taking a callback interface,
 * two getGeoData overloads, and onSuccess and onError callbacks that each carry a string.
 * GeoDataPresenter implements IGeoDataUseCaseOutput, which is the type GeoDataUseCase's
 * constructor takes, so a presenter can be handed to a use case as its output.
 * IGeoDataUseCaseOutputInvoker lets a plain Java object implementing that interface be called as
 * the C# interface. Each type keeps its JNI lookups in a static JniPeerMembers and reaches Java
 * methods by name-and-signature strings.
 */
using Android.Runtime;
using Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase;
using Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.View.Common;
using Java.Interop;
using System;


namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Setting
{
	/// <summary>
	/// Register maps this class to the named Java class, and DoNotGenerateAcw means no new Java
	/// class is emitted for it, because the Java class already exists.
	/// </summary>
	[Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/setting/UnitSettingPresenter", DoNotGenerateAcw = true)]
	public class UnitSettingPresenter : global::Java.Lang.Object
	{
		/// <summary>
		/// Caches the JNI class reference and the method IDs looked up by the key strings below.
		/// The class path must match the Register attribute exactly, or lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/setting/UnitSettingPresenter", typeof (UnitSettingPresenter));

		/// <summary>
		/// Raw JNI handle of the Java class. The new modifier hides the inherited member of the
		/// same name.
		/// </summary>
		internal new static nint class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members cache to Java.Lang.Object, so base-class operations use this
		/// class's JNI lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. This lets a call from a managed subclass be told apart from a call
		/// on the bound type itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance instead of creating a new one. The
		/// transfer argument says whether this wrapper takes over the given reference.
		/// </summary>
		protected UnitSettingPresenter(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor. The base call starts
		/// with no handle; if a handle is already attached when the body runs, the Java object
		/// exists and nothing more is created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe UnitSettingPresenter() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java counterpart rather than the plain bound class.
				// SetHandle then takes ownership of the returned local reference.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after SetHandle, so the managed peer is already
				// registered while that constructor executes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes a static int on the Java class, so the value is shared by all callers
		/// rather than held per instance. No range is checked here; any int is passed through as
		/// given.
		/// </summary>
		public static unsafe int UnitSettingType {
			[Register ("getUnitSettingType", "()I", "")]
			get {
				try {
					int __ret = _members.StaticMethods.InvokeInt32Method ("getUnitSettingType.()I", null);
					return __ret;
				} finally {
				}
			}

			[Register ("setUnitSettingType", "(I)V", "")]
			set {
				try {
					// Arguments go into a stack buffer of JNI values, with a single slot for the
					// int being written.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod ("setUnitSettingType.(I)V", __args);
				} finally {
				}
			}
		}
	}
}

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Service
{
	/// <summary>
	/// Wraps the Java presenter and implements IGeoDataUseCaseOutput, so an instance can be passed
	/// wherever a use-case output is expected, such as GeoDataUseCase's constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/service/GeoDataPresenter", DoNotGenerateAcw=true)]
	public class GeoDataPresenter : global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGeoDataUseCaseOutput
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/service/GeoDataPresenter", typeof (GeoDataPresenter));

		/// <summary>
		/// Each cb_ field caches the delegate that Java uses to reach a managed override. The field
		/// stays null until its handler getter first runs.
		/// </summary>
		static Delegate cb_getGeoData;
#pragma warning disable 0169
		static Delegate cb_getGeoData_DD;
#pragma warning restore 0169
		static Delegate cb_onErrorGetGeoData_Ljava_lang_String_;
		static Delegate cb_onSuccessGetGeoData_Ljava_lang_String_;
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GeoDataPresenter (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java presenter with p0 as its constructor argument. A null p0 is passed to
		/// Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/GeoDataInput;)V", "")]
		public unsafe GeoDataPresenter (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.View.Common.IGeoDataInput p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting p0 to Java.Lang.Object requires the IGeoDataInput implementation to be a
				// Java-backed object, because its Handle is what Java receives.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/GeoDataInput;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/GeoDataInput;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor has returned, so its wrapper
				// cannot be collected and its handle released mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Named by the third Register argument of GetGeoData(). The runtime calls it when
		/// registering a managed subclass that overrides that method, and the delegate is built
		/// only on first use.
		/// </summary>
		static Delegate GetGetGeoDataHandler ()
		{
			if (cb_getGeoData == null)
				cb_getGeoData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetGeoData);
			return cb_getGeoData;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed object for the Java this reference and calls
		/// its GetGeoData, which runs the managed override. DoNotTransfer is used because the
		/// reference belongs to the JNI caller.
		/// </summary>
		static void n_GetGeoData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Service.GeoDataPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Service.GeoDataPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetGeoData ();
		}

		/// <summary>
		/// Calls Java's getGeoData(). InvokeVirtualVoidMethod dispatches virtually on the bound
		/// type, but calls non-virtually from a managed subclass, so base.GetGeoData() inside an
		/// override does not loop back into it.
		/// </summary>
		[global::Android.Runtime.Register ("getGeoData", "()V", "GetGetGeoDataHandler")]
		public virtual unsafe void GetGeoData ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGeoData.()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Handler for the two-double overload. The (DD)V signature keeps it apart from the
		/// no-argument getGeoData, which shares the same Java name.
		/// </summary>
		static Delegate GetGetGeoData_DDHandler ()
		{
			if (cb_getGeoData_DD == null)
				cb_getGeoData_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDD_V) n_GetGeoData_DD);
			return cb_getGeoData_DD;
		}

		/// <summary>
		/// p0 and p1 arrive as plain doubles, so no reference conversion is needed before the
		/// managed call.
		/// </summary>
		static void n_GetGeoData_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Service.GeoDataPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Service.GeoDataPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetGeoData (p0, p1);
		}

		[global::Android.Runtime.Register ("getGeoData", "(DD)V", "GetGetGeoData_DDHandler")]
		public virtual unsafe void GetGeoData (double p0, double p1)
		{
			try {
				// Two slots, filled in Java parameter order with p0 first and then p1. Swapping
				// them would pass each value to the other parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGeoData.(DD)V", this, __args);
			} finally {
			}
		}

		static Delegate GetOnErrorGetGeoData_Ljava_lang_String_Handler ()
		{
			if (cb_onErrorGetGeoData_Ljava_lang_String_ == null)
				cb_onErrorGetGeoData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnErrorGetGeoData_Ljava_lang_String_);
			return cb_onErrorGetGeoData_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string reference into a C# string before calling the managed override.
		/// The reference is not released here, because the caller owns it.
		/// </summary>
		static void n_OnErrorGetGeoData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Service.GeoDataPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Service.GeoDataPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorGetGeoData (p0);
		}

		[global::Android.Runtime.Register ("onErrorGetGeoData", "(Ljava/lang/String;)V", "GetOnErrorGetGeoData_Ljava_lang_String_Handler")]
		public virtual unsafe void OnErrorGetGeoData (string p0)
		{
			// Copies p0 into a new Java string as a local reference for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onErrorGetGeoData.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleted even if the call throws, so repeated calls do not fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetOnSuccessGetGeoData_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccessGetGeoData_Ljava_lang_String_ == null)
				cb_onSuccessGetGeoData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccessGetGeoData_Ljava_lang_String_);
			return cb_onSuccessGetGeoData_Ljava_lang_String_;
		}

		static void n_OnSuccessGetGeoData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Service.GeoDataPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Service.GeoDataPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccessGetGeoData (p0);
		}

		[global::Android.Runtime.Register ("onSuccessGetGeoData", "(Ljava/lang/String;)V", "GetOnSuccessGetGeoData_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSuccessGetGeoData (string p0)
		{
			// Same marshalling as OnErrorGetGeoData; only the Java method name differs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccessGetGeoData.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase
{
	/// <summary>
	/// Wraps the Java use case. Because it implements IGeoDataSourceOutput, it can be passed
	/// wherever such an output is expected; its members follow the same call pattern as
	/// GeoDataPresenter's.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GeoDataUseCase", DoNotGenerateAcw=true)]
	public class GeoDataUseCase : global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IGeoDataSourceOutput
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GeoDataUseCase", typeof (GeoDataUseCase));

		/// <summary>
		/// Lazily built delegates for Java-to-managed calls, one per overridable method, each
		/// filled by its handler getter.
		/// </summary>
		static Delegate cb_getGeoData;
#pragma warning disable 0169
		static Delegate cb_getGeoData_DD;
#pragma warning restore 0169

		static Delegate cb_onErrorGetGeoData_Ljava_lang_String_;
		static Delegate cb_onSuccessGetGeoData_Ljava_lang_String_;
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GeoDataUseCase (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GeoDataUseCaseOutput;)V", "")]
		public unsafe GeoDataUseCase (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGeoDataUseCaseOutput p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is the IGeoDataUseCaseOutput handed to the Java constructor. A
				// GeoDataPresenter qualifies, and null becomes a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GeoDataUseCaseOutput;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GeoDataUseCaseOutput;)V", this, __args);
			} finally {
				// Keeps p0 alive until the Java constructor has returned and no longer needs its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetGeoDataHandler ()
		{
			if (cb_getGeoData == null)
				cb_getGeoData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetGeoData);
			return cb_getGeoData;
		}

		static void n_GetGeoData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.GeoDataUseCase __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.GeoDataUseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetGeoData ();
		}

		[global::Android.Runtime.Register ("getGeoData", "()V", "GetGetGeoDataHandler")]
		public virtual unsafe void GetGeoData ()
		{
			try {
				// Null argument buffer, because the ()V signature takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGeoData.()V", this, null);
			} finally {
			}
		}
		static Delegate GetGetGeoData_DDHandler ()
		{
			if (cb_getGeoData_DD == null)
				cb_getGeoData_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDD_V) n_GetGeoData_DD);
			return cb_getGeoData_DD;
		}

		/// <summary>
		/// Called from Java for the (DD)V overload; forwards both doubles unchanged to the managed
		/// override.
		/// </summary>
		static void n_GetGeoData_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.GeoDataUseCase __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.GeoDataUseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetGeoData (p0, p1);
		}

		[global::Android.Runtime.Register ("getGeoData", "(DD)V", "GetGetGeoData_DDHandler")]
		public virtual unsafe void GetGeoData (double p0, double p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Dispatches by the (DD)V key, so the two-double Java overload is chosen rather
				// than the no-argument one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGeoData.(DD)V", this, __args);
			} finally {
			}
		}

		static Delegate GetOnErrorGetGeoData_Ljava_lang_String_Handler ()
		{
			if (cb_onErrorGetGeoData_Ljava_lang_String_ == null)
				cb_onErrorGetGeoData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnErrorGetGeoData_Ljava_lang_String_);
			return cb_onErrorGetGeoData_Ljava_lang_String_;
		}

		static void n_OnErrorGetGeoData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.GeoDataUseCase __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.GeoDataUseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Does not release native_p0, because the JNI caller still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorGetGeoData (p0);
		}

		[global::Android.Runtime.Register ("onErrorGetGeoData", "(Ljava/lang/String;)V", "GetOnErrorGetGeoData_Ljava_lang_String_Handler")]
		public virtual unsafe void OnErrorGetGeoData (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onErrorGetGeoData.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary Java string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetOnSuccessGetGeoData_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccessGetGeoData_Ljava_lang_String_ == null)
				cb_onSuccessGetGeoData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccessGetGeoData_Ljava_lang_String_);
			return cb_onSuccessGetGeoData_Ljava_lang_String_;
		}

		static void n_OnSuccessGetGeoData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.GeoDataUseCase __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.GeoDataUseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the converted string to the managed OnSuccessGetGeoData, which a subclass may
			// override.
			__this.OnSuccessGetGeoData (p0);
		}

		[global::Android.Runtime.Register ("onSuccessGetGeoData", "(Ljava/lang/String;)V", "GetOnSuccessGetGeoData_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSuccessGetGeoData (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccessGetGeoData.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Same cleanup as the error path, so each call leaves no local reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	/// <summary>
	/// Wraps a Java object that implements the GeoDataUseCaseOutput interface, so C# can call it as
	/// IGeoDataUseCaseOutput. Register ties it to the Java interface name.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GeoDataUseCaseOutput", DoNotGenerateAcw=true)]
	internal class IGeoDataUseCaseOutputInvoker : global::Java.Lang.Object, IGeoDataUseCaseOutput
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/GeoDataUseCaseOutput", typeof (IGeoDataUseCaseOutputInvoker));

		/// <summary>
		/// Reference to the interface class itself, used by Validate. The instance field class_ref
		/// instead holds the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance concrete class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose. Method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into an IGeoDataUseCaseOutput. The transfer argument decides whether
		/// the given reference is taken over.
		/// </summary>
		public static IGeoDataUseCaseOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGeoDataUseCaseOutput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle. An object that does not
			// implement the interface is rejected with an InvalidCastException naming its actual
			// class, and no wrapper is built around it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.gravitymaster.domain.usecase.GeoDataUseCaseOutput"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference and zeroes it, so a second Dispose does not delete
		/// it again. The base Dispose then handles the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGeoDataUseCaseOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current native
			// frame. It is promoted to a global reference so class_ref can outlive this call, and
			// the local one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Delegate for Java calling onErrorGetGeoData into a managed implementation, built lazily
		/// like the others.
		/// </summary>
		static Delegate cb_onErrorGetGeoData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnErrorGetGeoData_Ljava_lang_String_Handler ()
		{
			if (cb_onErrorGetGeoData_Ljava_lang_String_ == null)
				cb_onErrorGetGeoData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnErrorGetGeoData_Ljava_lang_String_);
			return cb_onErrorGetGeoData_Ljava_lang_String_;
		}

		static void n_OnErrorGetGeoData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the peer as the interface type, so any managed implementation of
			// IGeoDataUseCaseOutput can receive the call.
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGeoDataUseCaseOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGeoDataUseCaseOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorGetGeoData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where zero means not looked up yet. It is resolved against
		/// class_ref, the concrete class, on the first call.
		/// </summary>
		IntPtr id_onErrorGetGeoData_Ljava_lang_String_;
		public unsafe void OnErrorGetGeoData (string p0)
		{
			if (id_onErrorGetGeoData_Ljava_lang_String_ == IntPtr.Zero)
				id_onErrorGetGeoData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onErrorGetGeoData", "(Ljava/lang/String;)V");
			// Unlike the class wrappers, this path calls JNI directly with a raw method ID and a
			// JValue buffer rather than going through _members.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallVoidMethod dispatches virtually on Handle, so the Java object's own
			// implementation runs.
			JNIEnv.CallVoidMethod (Handle, id_onErrorGetGeoData_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSuccessGetGeoData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSuccessGetGeoData_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccessGetGeoData_Ljava_lang_String_ == null)
				cb_onSuccessGetGeoData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccessGetGeoData_Ljava_lang_String_);
			return cb_onSuccessGetGeoData_Ljava_lang_String_;
		}

		static void n_OnSuccessGetGeoData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGeoDataUseCaseOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.IGeoDataUseCaseOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccessGetGeoData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached ID for onSuccessGetGeoData, filled on first use in the same way as the
		/// error callback's.
		/// </summary>
		IntPtr id_onSuccessGetGeoData_Ljava_lang_String_;
		public unsafe void OnSuccessGetGeoData (string p0)
		{
			if (id_onSuccessGetGeoData_Ljava_lang_String_ == IntPtr.Zero)
				id_onSuccessGetGeoData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccessGetGeoData", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Passes the new Java string to the wrapped object's onSuccessGetGeoData; native_p0 is
			// deleted on the next line once the call returns.
			JNIEnv.CallVoidMethod (Handle, id_onSuccessGetGeoData_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
