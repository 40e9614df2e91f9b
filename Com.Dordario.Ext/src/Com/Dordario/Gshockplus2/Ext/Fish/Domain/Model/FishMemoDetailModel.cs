/*
 * Wraps a Java memo-detail model object so managed code can use it. Each property and method
 * forwards to the matching Java getter, setter or query through JNI, converting strings, dates,
 * lists and locations as they cross over. In the other direction, every Java member also has a
 * static callback (n_…) with a delegate that is built lazily and named in its Register attribute,
 * so calls made from Java land on the managed virtual member and reach overrides in a managed
 * subclass. All calls share one JniPeerMembers table, which caches the Java class and method IDs.
 * An instance must hold a Java handle, set by a constructor, before any member is used.
 */
using Android.Runtime;
using Java.Interop;
using Java.Util;
using System;
using System.Collections.Generic;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is emitted for this type, because the Java
	/// class named here already exists and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel", DoNotGenerateAcw=true)]
	public class FishMemoDetailModel : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the Java class and for every method ID used below; each member
		/// key is the Java method name, a dot, then its JNI signature, and it must match the Java
		/// declaration exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel", typeof (FishMemoDetailModel));

		/// <summary>
		/// Hides the base member so that lookups by type get this class's own Java class reference
		/// rather than java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the cached JniPeerType, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the inherited invocation helpers resolve method IDs
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and managed
			// type this binding stands for, so it can tell an instance of exactly this type from
			// one of a managed subclass when picking virtual or non-virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed peer; transfer says
		/// whether this wrapper takes over the given reference or copies it.
		/// </summary>
		protected FishMemoDetailModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/constructor[@name='FishMemoDetailModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FishMemoDetailModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java itself constructed the object and the runtime is
			// activating its managed peer; creating a second Java instance then would orphan the
			// first, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own Java
				// wrapper class instead of the base Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the peer take ownership of the new local reference, which
				// is promoted to a lasting reference, so it is not deleted here.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor body runs only in this finishing step, after the handle is
				// bound, so any callbacks it makes into overridden members find a live managed
				// peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/constructor[@name='FishMemoDetailModel' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.fish.domain.model.FishMemoDetailModel']]"
		[Register (".ctor", "(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel;)V", "")]
		public unsafe FishMemoDetailModel (global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same activation guard as the parameterless constructor: skip creation if Java
			// already built the object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source is passed to Java as a null reference; nothing here rejects it, so
				// any null check is left to the Java constructor.
				__args [0] = new JniArgumentValue (((object) p0) != null ? ((global::Java.Lang.Object) p0).Handle : IntPtr.Zero);
				// The signature string picks the Java constructor that takes another
				// FishMemoDetailModel, which is distinct from the no-argument one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordario/gshockplus2/ext/fish/domain/model/FishMemoDetailModel;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor returns, so its handle cannot be
				// released by a collection in the middle of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate; null until Java first asks for the handler.
		/// </summary>
		static Delegate cb_getCountryCode;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java binds to getCountryCode when a managed subclass overrides
		/// CountryCode; it is created once on first request and then reused.
		/// </summary>
		static Delegate GetGetCountryCodeHandler ()
		{
			// Wrapping with JNINativeWrapper lets managed exceptions thrown inside the callback be
			// turned into Java exceptions instead of escaping across the native boundary.
			if (cb_getCountryCode == null)
				cb_getCountryCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountryCode);
			return cb_getCountryCode;
		}

		/// <summary>
		/// Entry point for Java: jnienv is the calling thread's JNI environment and native__this is
		/// the Java object whose managed peer should answer.
		/// </summary>
		static IntPtr n_GetCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; the lookup returns
			// the existing peer so that virtual dispatch reaches any override.
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local Java string, which the JNI return hands back to the Java caller.
			return JNIEnv.NewString (__this.CountryCode);
		}
#pragma warning restore 0169

		static Delegate cb_setCountryCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCountryCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCountryCode_Ljava_lang_String_ == null)
				cb_setCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountryCode_Ljava_lang_String_);
			return cb_setCountryCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter callback: converts the Java string argument and assigns it
		/// through the virtual property.
		/// </summary>
		static void n_SetCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is owned by the JNI frame, so it is read without being freed.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CountryCode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Country code kept by the Java object; get and set call getCountryCode and
		/// setCountryCode.
		/// </summary>
		public virtual unsafe string CountryCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='getCountryCode' and count(parameter)=0]"
			[Register ("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
			get {
				try {
					// The virtual invoke helper uses the threshold values to call non-virtually
					// when this is a subclass peer, so a base call from an override does not loop
					// back into itself.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCountryCode.()Ljava/lang/String;", this, null);
					// TransferLocalRef frees the returned local reference once it has been
					// converted to a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='setCountryCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCountryCode", "(Ljava/lang/String;)V", "GetSetCountryCode_Ljava_lang_String_Handler")]
			set {
				// Creates a local Java string for the argument; it must be freed after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCountryCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleted in finally so that repeated sets, or a Java exception, do not leave
					// local references piling up in the JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getDate;
#pragma warning disable 0169
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed Date peer into a fresh local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Date);
		}
#pragma warning restore 0169

		static Delegate cb_setDate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetDate_Ljava_util_Date_Handler ()
		{
			if (cb_setDate_Ljava_util_Date_ == null)
				cb_setDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_util_Date_);
			return cb_setDate_Ljava_util_Date_;
		}

		static void n_SetDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reuses the managed peer for the incoming Date if one exists, otherwise wraps it
			// without taking ownership.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Date = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Date of the memo as a java.util.Date peer; it is passed by reference, so no conversion
		/// to a managed date is done.
		/// </summary>
		public virtual unsafe global::Java.Util.Date Date {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='getDate' and count(parameter)=0]"
			[Register ("getDate", "()Ljava/util/Date;", "GetGetDateHandler")]
			get {
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.()Ljava/util/Date;", this, null);
					// Wraps the returned reference as a Date peer and takes ownership of the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='setDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setDate", "(Ljava/util/Date;)V", "GetSetDate_Ljava_util_Date_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The setter passes the peer's existing handle rather than a new reference,
					// so, unlike the string setters, there is nothing to delete afterwards.
					__args [0] = new JniArgumentValue (((object) value) != null ? ((global::Java.Lang.Object) value).Handle : IntPtr.Zero);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(Ljava/util/Date;)V", this, __args);
				} finally {
					// Keeps value alive until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getDetailInfoDistance;
#pragma warning disable 0169
		static Delegate GetGetDetailInfoDistanceHandler ()
		{
			if (cb_getDetailInfoDistance == null)
				cb_getDetailInfoDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetailInfoDistance);
			return cb_getDetailInfoDistance;
		}

		static IntPtr n_GetDetailInfoDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DetailInfoDistance);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: there is no setDetailInfoDistance binding, so the value is supplied by the
		/// Java side and exposed here as a string.
		/// </summary>
		public virtual unsafe string DetailInfoDistance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='getDetailInfoDistance' and count(parameter)=0]"
			[Register ("getDetailInfoDistance", "()Ljava/lang/String;", "GetGetDetailInfoDistanceHandler")]
			get {
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDetailInfoDistance.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The list callbacks below convert between Java List objects and managed IList wrappers of
		/// FishMemoDetailPointModel.
		/// </summary>
		static Delegate cb_getDetailPointModels;
#pragma warning disable 0169
		static Delegate GetGetDetailPointModelsHandler ()
		{
			if (cb_getDetailPointModels == null)
				cb_getDetailPointModels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetailPointModels);
			return cb_getDetailPointModels;
		}

		static IntPtr n_GetDetailPointModels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a local Java list reference from the managed IList returned by the property,
			// for handing back to Java.
			return JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel>.ToLocalJniHandle (__this.DetailPointModels);
		}
#pragma warning restore 0169

		static Delegate cb_setDetailPointModels_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDetailPointModels_Ljava_util_List_Handler ()
		{
			if (cb_setDetailPointModels_Ljava_util_List_ == null)
				cb_setDetailPointModels_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDetailPointModels_Ljava_util_List_);
			return cb_setDetailPointModels_Ljava_util_List_;
		}

		static void n_SetDetailPointModels_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the incoming Java list as a managed IList without taking ownership of the
			// caller's reference.
			global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> p0 = JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DetailPointModels = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-point detail models attached to the memo, exchanged with Java as a java.util.List.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel> DetailPointModels {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='getDetailPointModels' and count(parameter)=0]"
			[Register ("getDetailPointModels", "()Ljava/util/List;", "GetGetDetailPointModelsHandler")]
			get {
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDetailPointModels.()Ljava/util/List;", this, null);
					// FromJniHandle wraps the returned Java list and takes ownership of the local
					// reference.
					return JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='setDetailPointModels' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dordario.gshockplus2.ext.fish.domain.model.FishMemoDetailPointModel&gt;']]"
			[Register ("setDetailPointModels", "(Ljava/util/List;)V", "GetSetDetailPointModels_Ljava_util_List_Handler")]
			set {
				// Converts the managed list to a local Java reference before the call; that
				// reference is freed in finally.
				IntPtr native_value = JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailPointModel>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDetailPointModels.(Ljava/util/List;)V", this, __args);
				} finally {
					// The converted list reference is deleted first, then value is kept alive for
					// the whole call, because the conversion may depend on the managed list's own
					// handle.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getDetailTotalTime;
#pragma warning disable 0169
		static Delegate GetGetDetailTotalTimeHandler ()
		{
			if (cb_getDetailTotalTime == null)
				cb_getDetailTotalTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetailTotalTime);
			return cb_getDetailTotalTime;
		}

		static IntPtr n_GetDetailTotalTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DetailTotalTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only total-time text supplied by the Java object; it has no setter binding.
		/// </summary>
		public virtual unsafe string DetailTotalTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='getDetailTotalTime' and count(parameter)=0]"
			[Register ("getDetailTotalTime", "()Ljava/lang/String;", "GetGetDetailTotalTimeHandler")]
			get {
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDetailTotalTime.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isGPSSaved;
#pragma warning disable 0169
		static Delegate GetIsGPSSavedHandler ()
		{
			if (cb_isGPSSaved == null)
				cb_isGPSSaved = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGPSSaved);
			return cb_isGPSSaved;
		}

		/// <summary>
		/// Booleans cross JNI as values, so no reference handling or cleanup is needed.
		/// </summary>
		static bool n_IsGPSSaved (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GPSSaved;
		}
#pragma warning restore 0169

		static Delegate cb_setGPSSaved_Z;
#pragma warning disable 0169
		static Delegate GetSetGPSSaved_ZHandler ()
		{
			if (cb_setGPSSaved_Z == null)
				cb_setGPSSaved_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetGPSSaved_Z);
			return cb_setGPSSaved_Z;
		}

		static void n_SetGPSSaved_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GPSSaved = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// GPS-saved flag, bound to isGPSSaved and setGPSSaved; Java's is- prefix becomes a plain
		/// property name here.
		/// </summary>
		public virtual unsafe bool GPSSaved {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='isGPSSaved' and count(parameter)=0]"
			[Register ("isGPSSaved", "()Z", "GetIsGPSSavedHandler")]
			get {
				try {
					// The finally blocks in primitive accessors are empty because no JNI
					// references are created.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isGPSSaved.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='setGPSSaved' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setGPSSaved", "(Z)V", "GetSetGPSSaved_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is packed straight into the argument slot as a JNI boolean.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGPSSaved.(Z)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Primitive ints are returned as is; nothing needs converting or freeing.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		static Delegate cb_setId_I;
#pragma warning disable 0169
		static Delegate GetSetId_IHandler ()
		{
			if (cb_setId_I == null)
				cb_setId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetId_I);
			return cb_setId_I;
		}

		static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer identifier of the memo, read and written through getId and setId with no range
		/// checks on the managed side.
		/// </summary>
		public virtual unsafe int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setId", "(I)V", "GetSetId_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_isValidPointExists;
#pragma warning disable 0169
		static Delegate GetIsValidPointExistsHandler ()
		{
			if (cb_isValidPointExists == null)
				cb_isValidPointExists = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValidPointExists);
			return cb_isValidPointExists;
		}

		static bool n_IsValidPointExists (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValidPointExists;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only flag taken from Java's isValidPointExists; the managed side does not work it
		/// out from Locations or DetailPointModels.
		/// </summary>
		public virtual unsafe bool IsValidPointExists {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='isValidPointExists' and count(parameter)=0]"
			[Register ("isValidPointExists", "()Z", "GetIsValidPointExistsHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValidPointExists.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getLocations;
#pragma warning disable 0169
		static Delegate GetGetLocationsHandler ()
		{
			if (cb_getLocations == null)
				cb_getLocations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocations);
			return cb_getLocations;
		}

		static IntPtr n_GetLocations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed list of Android Location objects back to Java as a local List
			// reference.
			return JavaList<global::Android.Locations.Location>.ToLocalJniHandle (__this.Locations);
		}
#pragma warning restore 0169

		static Delegate cb_setLocations_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetLocations_Ljava_util_List_Handler ()
		{
			if (cb_setLocations_Ljava_util_List_ == null)
				cb_setLocations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocations_Ljava_util_List_);
			return cb_setLocations_Ljava_util_List_;
		}

		static void n_SetLocations_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list of Location objects as a managed IList without taking
			// ownership.
			global::System.Collections.Generic.IList<global::Android.Locations.Location> p0 = JavaList<global::Android.Locations.Location>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Locations = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Android Location objects for the memo, exchanged with Java as a java.util.List.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Locations.Location> Locations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='getLocations' and count(parameter)=0]"
			[Register ("getLocations", "()Ljava/util/List;", "GetGetLocationsHandler")]
			get {
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocations.()Ljava/util/List;", this, null);
					return JavaList<global::Android.Locations.Location>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='setLocations' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.location.Location&gt;']]"
			[Register ("setLocations", "(Ljava/util/List;)V", "GetSetLocations_Ljava_util_List_Handler")]
			set {
				// Same cleanup contract as DetailPointModels: convert first, delete the local
				// reference and keep value alive in finally.
				IntPtr native_value = JavaList<global::Android.Locations.Location>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocations.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Memo title as a string, bound to getTitle and setTitle.
		/// </summary>
		public virtual unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				// A new local string reference is made for each set and is always released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// canEqual takes any Java object; the callback and wrapper below forward it unchanged in
		/// both directions.
		/// </summary>
		static Delegate cb_canEqual_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
		{
			if (cb_canEqual_Ljava_lang_Object_ == null)
				cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
			return cb_canEqual_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the argument to a java.lang.Object peer, calls the virtual managed CanEqual,
		/// and returns its bool to Java.
		/// </summary>
		static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanEqual (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='canEqual' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
		public virtual unsafe bool CanEqual (global::Java.Lang.Object p0)
		{
			// CanEqual asks the Java object whether p0 may be compared with it; the answer comes
			// entirely from the Java implementation or from a managed override.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a null Java reference.
				__args [0] = new JniArgumentValue (((object) p0) != null ? p0.Handle : IntPtr.Zero);
				// Called through the virtual helper, so a managed subclass that overrides CanEqual
				// is reached from Java through the callback above.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canEqual.(Ljava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until the Java call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_isDisablePoint_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetIsDisablePoint_Landroid_location_Location_Handler ()
		{
			if (cb_isDisablePoint_Landroid_location_Location_ == null)
				cb_isDisablePoint_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsDisablePoint_Landroid_location_Location_);
			return cb_isDisablePoint_Landroid_location_Location_;
		}

		/// <summary>
		/// Looks up the Location peer for the argument and asks the managed IsDisablePoint for its
		/// verdict.
		/// </summary>
		static bool n_IsDisablePoint_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsDisablePoint (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.model']/class[@name='FishMemoDetailModel']/method[@name='isDisablePoint' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("isDisablePoint", "(Landroid/location/Location;)Z", "GetIsDisablePoint_Landroid_location_Location_Handler")]
		public virtual unsafe bool IsDisablePoint (global::Android.Locations.Location p0)
		{
			// IsDisablePoint asks the Java object whether the given Location is one it treats as
			// disabled; the rule lives on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reads the handle of the Location peer; a null
				// Location is passed as a null reference.
				__args [0] = new JniArgumentValue (((object) p0) != null ? ((global::Java.Lang.Object) p0).Handle : IntPtr.Zero);
				// The result is a JNI boolean mapped straight to bool; a Java exception raised
				// here propagates to the managed caller.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDisablePoint.(Landroid/location/Location;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the Location peer alive while Java holds its handle during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
