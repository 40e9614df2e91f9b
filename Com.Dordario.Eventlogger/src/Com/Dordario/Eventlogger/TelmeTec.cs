/*
 * Exposes a Java event-log class and its nested enum and callback interfaces to managed code
 * through JNI. Managed calls convert their arguments to JNI handles, invoke the Java member by
 * name and signature through a cached member table, and keep the managed wrappers alive until the
 * call returns. Calls from Java in the other direction enter through static callbacks that wrap
 * the raw handles and forward them to the managed virtual methods. Each Java listener interface is
 * also surfaced as pairs of C# events, backed by one implementor object per interface that the
 * matching setter installs on the Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Util;

namespace Com.Dordario.Eventlogger
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec']"
	[global::Android.Runtime.Register ("com/dordario/eventlogger/TelmeTec", DoNotGenerateAcw=true)]
	public class TelmeTec : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class and its members by JNI name and signature, and caches what it
		/// finds for this wrapper type. Lookups are lazy, so a mismatch in any __id string below
		/// fails when that member is first called, not when the type loads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/eventlogger/TelmeTec", typeof (TelmeTec));
		/// <summary>
		/// Wraps a Java enum nested inside the class. Its only constructor adopts an existing Java
		/// reference, so managed code gets values through the static properties, ValueOf, Values,
		/// or the error arguments passed to listener callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/eventlogger/TelmeTec$TelmeTecError", DoNotGenerateAcw=true)]
		public sealed class TelmeTecError : global::Java.Lang.Enum {
			/// <summary>
			/// This is a separate member table, bound to the nested class's JNI name with '$', so
			/// the enum's fields and methods resolve against the enum class rather than the outer
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/eventlogger/TelmeTec$TelmeTecError", typeof (TelmeTecError));
			/// <summary>
			/// The runtime uses this to adopt an existing Java enum object. The transfer value says
			/// whether this wrapper now owns the passed reference or only borrows it.
			/// </summary>
			internal TelmeTecError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec.TelmeTecError']/field[@name='Generic']"
			[Register ("Generic")]
			public static global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError Generic {
				// Each read goes back to Java for the static field and builds the result from that
				// reference. Nothing is cached in managed code.
				get {
					// The key is the field name, a dot, then the field's JNI type descriptor. Both
					// parts must match the Java class exactly, or the lookup fails on the first
					// read.
					const string __id = "Generic.Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference returned by GetObjectValue to the
					// wrapper. Without it, each read would leak one JNI local reference until the
					// native frame ends.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec.TelmeTecError']/field[@name='NoLogs']"
			[Register ("NoLogs")]
			public static global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError NoLogs {
				// Follows the same read-and-wrap steps as Generic, keyed to a different static
				// field of the enum class.
				get {
					const string __id = "NoLogs.Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec.TelmeTecError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;", "")]
			public static unsafe global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError ValueOf (string name)
			{
				// The key for the enum's static valueOf method, which takes one Java string and
				// returns an enum instance.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;";
				// Copies the managed name into a new Java string local reference. The finally
				// block frees it whether the call succeeds or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// The argument block lives on the stack and is valid only for this call. JNI
					// reads it synchronously, so nothing may keep the pointer afterwards.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf rejects a name that matches no constant by throwing
					// IllegalArgumentException. That exception reaches the managed caller instead
					// of a null result.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the string reference in finally keeps exceptions from the
					// invocation from leaking it.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec.TelmeTecError']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;", "")]
			public static unsafe global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError[] Values ()
			{
				// The key for the enum's static values method, which returns every constant in
				// declaration order.
				const string __id = "values.()[Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;";
				try {
					// JNIEnv.GetArray turns the Java array into a managed array of wrappers and
					// takes ownership of the array's local reference. Each call returns a new
					// managed array.
					return (global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError));
				} finally {
				}
			}

			/// <summary>
			/// Returns the JNI handle of the enum's Java class from the shared member table, for
			/// use elsewhere in this assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base wrapper this type's member table, so inherited operations resolve
			/// against the enum class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, tells the runtime which Java class and managed type
			/// this binding stands for when it decides how to dispatch a call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type registered with the member table, paired with ThresholdClass above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.EventLogFilter']"
		[Register ("com/dordario/eventlogger/TelmeTec$EventLogFilter", "", "Com.Dordario.Eventlogger.TelmeTec/IEventLogFilterInvoker")]
		public interface IEventLogFilter : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.EventLogFilter']/method[@name='isIncludeEventLog' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.DordarioEventLog']]"
			[Register ("isIncludeEventLog", "(Lcom/dordario/eventlogger/DordarioEventLog;)Z", "GetIsIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_Handler:Com.Dordario.Eventlogger.TelmeTec/IEventLogFilterInvoker, TalriMex.Droid")]
			bool IsIncludeEventLog (Com.Dordario.Eventlogger.DordarioEventLog p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.OnAddEventLogListener']"
		[Register ("com/dordario/eventlogger/TelmeTec$OnAddEventLogListener", "", "Com.Dordario.Eventlogger.TelmeTec/IOnAddEventLogListenerInvoker")]
		public interface IOnAddEventLogListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.OnAddEventLogListener']/method[@name='onAdd' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.DordarioEventLog']]"
			[Register ("onAdd", "(Lcom/dordario/eventlogger/DordarioEventLog;)V", "GetOnAdd_Lcom_dordario_eventlogger_DordarioEventLog_Handler:Com.Dordario.Eventlogger.TelmeTec/IOnAddEventLogListenerInvoker, TalriMex.Droid")]
			void OnAdd (Com.Dordario.Eventlogger.DordarioEventLog p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.OnAddEventLogListener']/method[@name='onAddError' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.TelmeTec.TelmeTecError']]"
			[Register ("onAddError", "(Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;)V", "GetOnAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_Handler:Com.Dordario.Eventlogger.TelmeTec/IOnAddEventLogListenerInvoker, TalriMex.Droid")]
			void OnAddError (Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.OnExportToZipListener']"
		[Register ("com/dordario/eventlogger/TelmeTec$OnExportToZipListener", "", "Com.Dordario.Eventlogger.TelmeTec/IOnExportToZipListenerInvoker")]
		public interface IOnExportToZipListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.OnExportToZipListener']/method[@name='onExportError' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.TelmeTec.TelmeTecError']]"
			[Register ("onExportError", "(Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;)V", "GetOnExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_Handler:Com.Dordario.Eventlogger.TelmeTec/IOnExportToZipListenerInvoker, TalriMex.Droid")]
			void OnExportError (Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.OnExportToZipListener']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
			[Register ("onFinish", "(Ljava/io/File;)V", "GetOnFinish_Ljava_io_File_Handler:Com.Dordario.Eventlogger.TelmeTec/IOnExportToZipListenerInvoker, TalriMex.Droid")]
			void OnFinish (Java.IO.File p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.OnLoadLogListener']"
		[Register ("com/dordario/eventlogger/TelmeTec$OnLoadLogListener", "", "Com.Dordario.Eventlogger.TelmeTec/IOnLoadLogListenerInvoker")]
		public interface IOnLoadLogListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.OnLoadLogListener']/method[@name='onLoad' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onLoad", "(Ljava/lang/String;)V", "GetOnLoad_Ljava_lang_String_Handler:Com.Dordario.Eventlogger.TelmeTec/IOnLoadLogListenerInvoker, TalriMex.Droid")]
			void OnLoad (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/interface[@name='TelmeTec.OnLoadLogListener']/method[@name='onLoadError' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.TelmeTec.TelmeTecError']]"
			[Register ("onLoadError", "(Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;)V", "GetOnLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_Handler:Com.Dordario.Eventlogger.TelmeTec/IOnLoadLogListenerInvoker, TalriMex.Droid")]
			void OnLoadError (Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the filter interface but has no managed class of its
		/// own. The filter interface's Register attribute names this type, so the runtime builds
		/// one whenever such an object must be seen as IEventLogFilter.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/eventlogger/TelmeTec$EventLogFilter", DoNotGenerateAcw=true)]
		internal class IEventLogFilterInvoker : global::Java.Lang.Object, TelmeTec.IEventLogFilter {

			/// <summary>
			/// Holds a global reference to the wrapped object's actual runtime class. Method IDs
			/// are looked up on that concrete class, and Dispose releases the reference.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed view of a handle as the filter interface, reusing an existing
			/// peer or building a new wrapper. The transfer value decides who owns the handle.
			/// </summary>
			public static TelmeTec.IEventLogFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TelmeTec.IEventLogFilter> (handle, transfer);
			}
			
			/// <summary>
			/// Runs inside the base constructor call, before any wrapper state exists. A handle
			/// whose Java object does not implement the filter interface gets an
			/// InvalidCastException naming both class names, instead of a wrapper whose calls would
			/// fail later.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.eventlogger.TelmeTec.EventLogFilter"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference at most once. Zeroing the field makes a second Dispose
			/// skip the delete, and the base dispose runs last so the object handle is still valid
			/// until then.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Passing the handle through Validate in the base call rejects an incompatible object
			/// before the base class adopts it.
			/// </summary>
			public IEventLogFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which dies when the current native
				// frame returns. It is promoted to a global reference and the local one is freed
				// at once, so the class stays usable for the invoker's whole life.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// A static cache of the native callback delegate. Keeping it in a static field means
			/// it is built once and stays reachable while Java may call through it.
			/// </summary>
			static Delegate cb_isIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_;
			/// <summary>
			/// The handler method named in the interface method's Register attribute. The runtime
			/// calls it when registering native methods and gets back the cached delegate, creating
			/// it on first use.
			/// </summary>
			static Delegate GetIsIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_Handler ()
			{
				if (cb_isIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_ == null)
					cb_isIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_);
				return cb_isIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_;
			}

			/// <summary>
			/// Java calls this when it invokes isIncludeEventLog on the Java peer of a managed
			/// filter. Both handles are wrapped with DoNotTransfer because JNI owns those local
			/// references for the call, and the managed bool result goes straight back to Java.
			/// </summary>
			static bool n_IsIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<TelmeTec.IEventLogFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<Com.Dordario.Eventlogger.DordarioEventLog> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.IsIncludeEventLog (p0);
				return __ret;
			}

			/// <summary>
			/// The method ID is cached per invoker instance and looked up on first use. Zero means
			/// it has not been resolved yet.
			/// </summary>
			IntPtr id_isIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_;
			/// <summary>
			/// Calls the Java object's isIncludeEventLog with the entry's handle. A null entry is
			/// passed to Java as a null reference, and the Java boolean becomes the return value.
			/// </summary>
			public unsafe bool IsIncludeEventLog (Com.Dordario.Eventlogger.DordarioEventLog p0)
			{
				if (id_isIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_ == IntPtr.Zero)
					id_isIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_ = JNIEnv.GetMethodID (class_ref, "isIncludeEventLog", "(Lcom/dordario/eventlogger/DordarioEventLog;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// CallBooleanMethod dispatches virtually, so the override in the object's concrete
				// Java class runs.
				var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isIncludeEventLog_Lcom_dordario_eventlogger_DordarioEventLog_, __args);
				return __rm;
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/eventlogger/TelmeTec$EventLogFilter", typeof (IEventLogFilterInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Follows the same invoker steps as the filter invoker, for Java objects that implement
		/// the add-event listener. This interface has two void callbacks: one for a stored entry
		/// and one for an error value.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/eventlogger/TelmeTec$OnAddEventLogListener", DoNotGenerateAcw=true)]
		internal class IOnAddEventLogListenerInvoker : global::Java.Lang.Object, TelmeTec.IOnAddEventLogListener {

			/// <summary>
			/// A global reference to the concrete Java class of the wrapped listener, released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			public static TelmeTec.IOnAddEventLogListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TelmeTec.IOnAddEventLogListener> (handle, transfer);
			}
			
			/// <summary>
			/// Rejects, with InvalidCastException, any handle whose Java object does not implement
			/// the add-event listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.eventlogger.TelmeTec.OnAddEventLogListener"));
				return handle;
			}

			/// <summary>
			/// The delete happens at most once, because the field is zeroed right after the first
			/// delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates before adopting the handle, then pins the object's class as a global
			/// reference for later method-ID lookups.
			/// </summary>
			public IOnAddEventLogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onAdd_Lcom_dordario_eventlogger_DordarioEventLog_;
			static Delegate GetOnAdd_Lcom_dordario_eventlogger_DordarioEventLog_Handler ()
			{
				if (cb_onAdd_Lcom_dordario_eventlogger_DordarioEventLog_ == null)
					cb_onAdd_Lcom_dordario_eventlogger_DordarioEventLog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdd_Lcom_dordario_eventlogger_DordarioEventLog_);
				return cb_onAdd_Lcom_dordario_eventlogger_DordarioEventLog_;
			}

			/// <summary>
			/// Java enters here when onAdd runs on the Java peer of a managed listener. The entry
			/// handle is wrapped without taking ownership and forwarded to the managed OnAdd.
			/// </summary>
			static void n_OnAdd_Lcom_dordario_eventlogger_DordarioEventLog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<TelmeTec.IOnAddEventLogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<Com.Dordario.Eventlogger.DordarioEventLog> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAdd (p0);
			}

			IntPtr id_onAdd_Lcom_dordario_eventlogger_DordarioEventLog_;
			/// <summary>
			/// Calls onAdd on the wrapped Java listener. A null entry is passed as a Java null, and
			/// the method ID is resolved once per invoker.
			/// </summary>
			public unsafe void OnAdd (Com.Dordario.Eventlogger.DordarioEventLog p0)
			{
				if (id_onAdd_Lcom_dordario_eventlogger_DordarioEventLog_ == IntPtr.Zero)
					id_onAdd_Lcom_dordario_eventlogger_DordarioEventLog_ = JNIEnv.GetMethodID (class_ref, "onAdd", "(Lcom/dordario/eventlogger/DordarioEventLog;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdd_Lcom_dordario_eventlogger_DordarioEventLog_, __args);
			}

			static Delegate cb_onAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_;
			static Delegate GetOnAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_Handler ()
			{
				if (cb_onAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ == null)
					cb_onAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_);
				return cb_onAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_;
			}

			/// <summary>
			/// Java enters here when onAddError runs on a managed listener's Java peer. The error
			/// handle is wrapped as the nested enum type and handed to the managed OnAddError.
			/// </summary>
			static void n_OnAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<TelmeTec.IOnAddEventLogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<Com.Dordario.Eventlogger.TelmeTec.TelmeTecError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAddError (p0);
			}

			IntPtr id_onAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_;
			/// <summary>
			/// Calls onAddError on the Java listener with the enum's handle, passing a Java null
			/// for a null error value.
			/// </summary>
			public unsafe void OnAddError (Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0)
			{
				if (id_onAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ == IntPtr.Zero)
					id_onAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ = JNIEnv.GetMethodID (class_ref, "onAddError", "(Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAddError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_, __args);
			}

			/// <summary>
			/// This member table is bound to the listener interface's JNI name, so java_class_ref
			/// and Validate check instances against that interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/eventlogger/TelmeTec$OnAddEventLogListener", typeof (IOnAddEventLogListenerInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Follows the same invoker steps for the export listener, whose two callbacks report
		/// either an error value or the resulting file.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/eventlogger/TelmeTec$OnExportToZipListener", DoNotGenerateAcw=true)]
		internal class IOnExportToZipListenerInvoker : global::Java.Lang.Object, TelmeTec.IOnExportToZipListener {

			/// <summary>
			/// A global reference to the concrete Java class of the wrapped export listener.
			/// Dispose releases it once.
			/// </summary>
			IntPtr class_ref;

			public static TelmeTec.IOnExportToZipListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TelmeTec.IOnExportToZipListener> (handle, transfer);
			}
			
			/// <summary>
			/// Throws InvalidCastException when the handle's Java object does not implement the
			/// export listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.eventlogger.TelmeTec.OnExportToZipListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated first, then the object's class is promoted from a local to a
			/// global reference.
			/// </summary>
			public IOnExportToZipListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_;
			static Delegate GetOnExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_Handler ()
			{
				if (cb_onExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ == null)
					cb_onExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_);
				return cb_onExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_;
			}

			/// <summary>
			/// Java enters here when onExportError runs on a managed export listener's Java peer.
			/// The error value is wrapped without ownership and forwarded.
			/// </summary>
			static void n_OnExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<TelmeTec.IOnExportToZipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<Com.Dordario.Eventlogger.TelmeTec.TelmeTecError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnExportError (p0);
			}

			IntPtr id_onExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_;
			/// <summary>
			/// Calls onExportError on the wrapped Java listener, using a method ID resolved on
			/// first use.
			/// </summary>
			public unsafe void OnExportError (Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0)
			{
				if (id_onExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ == IntPtr.Zero)
					id_onExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ = JNIEnv.GetMethodID (class_ref, "onExportError", "(Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onExportError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_, __args);
			}

			static Delegate cb_onFinish_Ljava_io_File_;
			static Delegate GetOnFinish_Ljava_io_File_Handler ()
			{
				if (cb_onFinish_Ljava_io_File_ == null)
					cb_onFinish_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinish_Ljava_io_File_);
				return cb_onFinish_Ljava_io_File_;
			}

			/// <summary>
			/// Java enters here when onFinish runs on a managed listener's Java peer. The Java file
			/// handle is wrapped as a Java.IO.File without taking ownership and passed on.
			/// </summary>
			static void n_OnFinish_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<TelmeTec.IOnExportToZipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFinish (p0);
			}

			IntPtr id_onFinish_Ljava_io_File_;
			/// <summary>
			/// Calls onFinish on the Java listener with the file's handle. A null file becomes a
			/// Java null.
			/// </summary>
			public unsafe void OnFinish (Java.IO.File p0)
			{
				if (id_onFinish_Ljava_io_File_ == IntPtr.Zero)
					id_onFinish_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Ljava/io/File;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish_Ljava_io_File_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/eventlogger/TelmeTec$OnExportToZipListener", typeof (IOnExportToZipListenerInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Follows the same invoker steps for the load listener. Its success callback takes a
		/// string rather than a Java object, so its marshalling differs from the other invokers.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/eventlogger/TelmeTec$OnLoadLogListener", DoNotGenerateAcw=true)]
		internal class IOnLoadLogListenerInvoker : global::Java.Lang.Object, TelmeTec.IOnLoadLogListener {

			/// <summary>
			/// A global reference to the concrete Java class of the wrapped load listener, used for
			/// method-ID lookups.
			/// </summary>
			IntPtr class_ref;

			public static TelmeTec.IOnLoadLogListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<TelmeTec.IOnLoadLogListener> (handle, transfer);
			}
			
			/// <summary>
			/// Throws InvalidCastException when the handle's Java object does not implement the
			/// load listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.eventlogger.TelmeTec.OnLoadLogListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnLoadLogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onLoad_Ljava_lang_String_;
			static Delegate GetOnLoad_Ljava_lang_String_Handler ()
			{
				if (cb_onLoad_Ljava_lang_String_ == null)
					cb_onLoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoad_Ljava_lang_String_);
				return cb_onLoad_Ljava_lang_String_;
			}

			/// <summary>
			/// Java enters here when onLoad runs on a managed load listener's Java peer.
			/// JNIEnv.GetString copies the Java string into a managed string and leaves the
			/// caller's reference untouched.
			/// </summary>
			static void n_OnLoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<TelmeTec.IOnLoadLogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoad (p0);
			}

			IntPtr id_onLoad_Ljava_lang_String_;
			public unsafe void OnLoad (string p0)
			{
				if (id_onLoad_Ljava_lang_String_ == IntPtr.Zero)
					id_onLoad_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLoad", "(Ljava/lang/String;)V");
				// A managed string has no Java handle, so a Java copy is made for the call. The
				// copy is deleted after the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoad_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_;
			static Delegate GetOnLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_Handler ()
			{
				if (cb_onLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ == null)
					cb_onLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_);
				return cb_onLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_;
			}

			/// <summary>
			/// Java enters here when onLoadError runs on a managed listener's Java peer. The error
			/// value is wrapped without ownership and forwarded.
			/// </summary>
			static void n_OnLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<TelmeTec.IOnLoadLogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<Com.Dordario.Eventlogger.TelmeTec.TelmeTecError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadError (p0);
			}

			IntPtr id_onLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_;
			/// <summary>
			/// Calls onLoadError on the Java listener, passing a Java null when the error value is
			/// null.
			/// </summary>
			public unsafe void OnLoadError (Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0)
			{
				if (id_onLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ == IntPtr.Zero)
					id_onLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_ = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lcom/dordario/eventlogger/TelmeTec$TelmeTecError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoadError_Lcom_dordario_eventlogger_TelmeTec_TelmeTecError_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/eventlogger/TelmeTec$OnLoadLogListener", typeof (IOnLoadLogListenerInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// A managed listener that has its own Java peer class under the mono package name. When
		/// the Java instance calls the listener, the call is forwarded to whichever managed Add or
		/// AddError handlers are attached.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dordario/eventlogger/TelmeTec_OnAddEventLogListenerImplementor")]
		internal sealed class IOnAddEventLogListenerImplementor : global::Java.Lang.Object, IOnAddEventLogListener {

			/// <summary>
			/// The object reported as sender to every handler. Within this class it is always the
			/// owning instance, set by the factory method below.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java peer through its no-argument constructor, and
			/// the base class adopts the local reference. FinishCreateInstance runs the Java
			/// constructor only after the managed side is linked, so any callback made during
			/// construction finds its peer.
			/// </summary>
			public IOnAddEventLogListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/eventlogger/TelmeTec_OnAddEventLogListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnAdd (global::Com.Dordario.Eventlogger.DordarioEventLog p0)
			{
				// Copying the delegate to a local first means an unsubscribe between the null
				// check and the call cannot cause a NullReferenceException.
				var __h = OnAddHandler;
				if (__h != null)
					__h (sender, new TelmeTec.AddEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler<AddEventArgs> OnAddHandler;
#pragma warning restore 0649

			public void OnAddError (global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0)
			{
				// Uses the same snapshot-then-invoke steps as OnAdd, building new error event
				// arguments for each call.
				var __h = OnAddErrorHandler;
				if (__h != null)
					__h (sender, new TelmeTec.AddErrorEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler<AddErrorEventArgs> OnAddErrorHandler;
#pragma warning restore 0649

			/// <summary>
			/// EventHelper calls this after each removal. It returns true only when both handler
			/// lists are null, and that is the point at which the Java listener is cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnAddEventLogListenerImplementor value)
			{
				return value.OnAddHandler == null && value.OnAddErrorHandler == null;
			}
		}


		/// <summary>
		/// Event arguments built fresh for each onAdd callback, wrapping the entry that Java passed
		/// in.
		/// </summary>
		public class AddEventArgs : global::System.EventArgs {

			public AddEventArgs (global::Com.Dordario.Eventlogger.DordarioEventLog p0)
			{
				this.p0 = p0;
			}

			global::Com.Dordario.Eventlogger.DordarioEventLog p0;
		}

		/// <summary>
		/// Event arguments built for each onAddError callback, wrapping the enum error value.
		/// </summary>
		public class AddErrorEventArgs : global::System.EventArgs {

			public AddErrorEventArgs (global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0)
			{
				this.p0 = p0;
			}

			global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0;
		}

		/// <summary>
		/// A weak reference to the current add-listener implementor, shared by the Add and AddError
		/// events. Being weak, it does not keep the implementor alive by itself.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnAddEventLogListener;

		/// <summary>
		/// Both Add and AddError go through one implementor, so one Java listener serves both
		/// callbacks. Subscribing to either event installs that listener if it is not already in
		/// place.
		/// </summary>
		public event EventHandler<AddEventArgs> Add {
			add {
				// When no live implementor is recorded, EventHelper builds one with the factory,
				// passes it to SetOnAddEventLogListener and stores it in the weak reference. In
				// every case it then appends the handler to OnAddHandler.
				global::Java.Interop.EventHelper.AddEventHandler<TelmeTec.IOnAddEventLogListener, TelmeTec.IOnAddEventLogListenerImplementor> (
						ref weak_implementor_SetOnAddEventLogListener,
						__CreateIOnAddEventLogListenerImplementor,
						SetOnAddEventLogListener,
						__h => __h.OnAddHandler += value);
			}
			// Takes the handler off the shared implementor. When __IsEmpty then reports no
			// handlers left for either event, the Java listener is cleared by passing null to the
			// setter.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<TelmeTec.IOnAddEventLogListener, TelmeTec.IOnAddEventLogListenerImplementor> (
						ref weak_implementor_SetOnAddEventLogListener,
						TelmeTec.IOnAddEventLogListenerImplementor.__IsEmpty,
						__v => SetOnAddEventLogListener (null),
						__h => __h.OnAddHandler -= value);
			}
		}

		/// <summary>
		/// Shares the weak reference and implementor with Add, so subscribing here after Add reuses
		/// the same Java listener instead of replacing it.
		/// </summary>
		public event EventHandler<AddErrorEventArgs> AddError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<TelmeTec.IOnAddEventLogListener, TelmeTec.IOnAddEventLogListenerImplementor> (
						ref weak_implementor_SetOnAddEventLogListener,
						__CreateIOnAddEventLogListenerImplementor,
						SetOnAddEventLogListener,
						__h => __h.OnAddErrorHandler += value);
			}
			// Removing the last AddError handler clears the Java listener only if no Add handler
			// remains either, because __IsEmpty checks both lists.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<TelmeTec.IOnAddEventLogListener, TelmeTec.IOnAddEventLogListenerImplementor> (
						ref weak_implementor_SetOnAddEventLogListener,
						TelmeTec.IOnAddEventLogListenerImplementor.__IsEmpty,
						__v => SetOnAddEventLogListener (null),
						__h => __h.OnAddErrorHandler -= value);
			}
		}

		/// <summary>
		/// The factory EventHelper calls when it needs a new implementor. It passes this instance
		/// as the sender for all later events.
		/// </summary>
		IOnAddEventLogListenerImplementor __CreateIOnAddEventLogListenerImplementor ()
		{
			return new IOnAddEventLogListenerImplementor (this);
		}

		/// <summary>
		/// Forwards the Java export listener callbacks to the managed ExportError and Finish
		/// handlers, keeping this instance as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dordario/eventlogger/TelmeTec_OnExportToZipListenerImplementor")]
		internal sealed class IOnExportToZipListenerImplementor : global::Java.Lang.Object, IOnExportToZipListener {

			object sender;

			/// <summary>
			/// The Java peer is allocated first and its constructor finished only after the managed
			/// wrapper owns the handle, the same two-step creation as the add-listener implementor.
			/// </summary>
			public IOnExportToZipListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/eventlogger/TelmeTec_OnExportToZipListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnExportError (global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0)
			{
				// The handler list is read once into a local, so a concurrent unsubscribe cannot
				// null it between the check and the call.
				var __h = OnExportErrorHandler;
				if (__h != null)
					__h (sender, new TelmeTec.ExportErrorEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler<ExportErrorEventArgs> OnExportErrorHandler;
#pragma warning restore 0649

			public void OnFinish (global::Java.IO.File p0)
			{
				// Wraps the finished file in new event arguments for each callback. Nothing
				// happens when no Finish handler is attached.
				var __h = OnFinishHandler;
				if (__h != null)
					__h (sender, new TelmeTec.FinishEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler<FinishEventArgs> OnFinishHandler;
#pragma warning restore 0649

			/// <summary>
			/// Reports true only when both the error and finish handler lists are empty, which is
			/// the point at which removal clears the Java export listener.
			/// </summary>
			internal static bool __IsEmpty (IOnExportToZipListenerImplementor value)
			{
				return value.OnExportErrorHandler == null && value.OnFinishHandler == null;
			}
		}


		/// <summary>
		/// Event arguments built for each onExportError callback, wrapping the enum error value.
		/// </summary>
		public class ExportErrorEventArgs : global::System.EventArgs {

			public ExportErrorEventArgs (global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0)
			{
				this.p0 = p0;
			}

			global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0;
		}

		/// <summary>
		/// Event arguments built for each onFinish callback, wrapping the Java file.
		/// </summary>
		public class FinishEventArgs : global::System.EventArgs {

			public FinishEventArgs (global::Java.IO.File p0)
			{
				this.p0 = p0;
			}

			global::Java.IO.File p0;
		}

		/// <summary>
		/// A weak reference to the current export-listener implementor, shared by the ExportError
		/// and Finish events.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnExportToZipListener;

		/// <summary>
		/// Installs the shared export implementor through SetOnExportToZipListener when none is
		/// alive, then adds this handler to its error list.
		/// </summary>
		public event EventHandler<ExportErrorEventArgs> ExportError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<TelmeTec.IOnExportToZipListener, TelmeTec.IOnExportToZipListenerImplementor> (
						ref weak_implementor_SetOnExportToZipListener,
						__CreateIOnExportToZipListenerImplementor,
						SetOnExportToZipListener,
						__h => __h.OnExportErrorHandler += value);
			}
			// After removing the handler, a null listener goes to Java only once neither export
			// event has any handler left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<TelmeTec.IOnExportToZipListener, TelmeTec.IOnExportToZipListenerImplementor> (
						ref weak_implementor_SetOnExportToZipListener,
						TelmeTec.IOnExportToZipListenerImplementor.__IsEmpty,
						__v => SetOnExportToZipListener (null),
						__h => __h.OnExportErrorHandler -= value);
			}
		}

		/// <summary>
		/// Shares the export implementor with ExportError, so attaching both events installs one
		/// Java listener.
		/// </summary>
		public event EventHandler<FinishEventArgs> Finish {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<TelmeTec.IOnExportToZipListener, TelmeTec.IOnExportToZipListenerImplementor> (
						ref weak_implementor_SetOnExportToZipListener,
						__CreateIOnExportToZipListenerImplementor,
						SetOnExportToZipListener,
						__h => __h.OnFinishHandler += value);
			}
			// Removing the last Finish handler leaves the Java listener in place while any
			// ExportError handler remains.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<TelmeTec.IOnExportToZipListener, TelmeTec.IOnExportToZipListenerImplementor> (
						ref weak_implementor_SetOnExportToZipListener,
						TelmeTec.IOnExportToZipListenerImplementor.__IsEmpty,
						__v => SetOnExportToZipListener (null),
						__h => __h.OnFinishHandler -= value);
			}
		}

		/// <summary>
		/// Builds a new export implementor whose sender is this instance, for EventHelper to
		/// install.
		/// </summary>
		IOnExportToZipListenerImplementor __CreateIOnExportToZipListenerImplementor ()
		{
			return new IOnExportToZipListenerImplementor (this);
		}

		/// <summary>
		/// Forwards the Java load listener callbacks to the managed Load and LoadError handlers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dordario/eventlogger/TelmeTec_OnLoadLogListenerImplementor")]
		internal sealed class IOnLoadLogListenerImplementor : global::Java.Lang.Object, IOnLoadLogListener {

			object sender;

			/// <summary>
			/// Creates the Java peer in two steps, allocation and then construction, so the managed
			/// object is linked before the Java constructor runs.
			/// </summary>
			public IOnLoadLogListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/eventlogger/TelmeTec_OnLoadLogListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnLoad (string p0)
			{
				// The handler is read into a local first and gets new event arguments holding the
				// loaded string.
				var __h = OnLoadHandler;
				if (__h != null)
					__h (sender, new TelmeTec.LoadEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler<LoadEventArgs> OnLoadHandler;
#pragma warning restore 0649

			public void OnLoadError (global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0)
			{
				// Each error callback is delivered with new error event arguments built from the
				// enum value.
				var __h = OnLoadErrorHandler;
				if (__h != null)
					__h (sender, new TelmeTec.LoadErrorEventArgs (p0));
			}
#pragma warning disable 0649
			public EventHandler<LoadErrorEventArgs> OnLoadErrorHandler;
#pragma warning restore 0649

			/// <summary>
			/// True only when neither Load nor LoadError has a handler, and that is what makes
			/// removal clear the Java load listener.
			/// </summary>
			internal static bool __IsEmpty (IOnLoadLogListenerImplementor value)
			{
				return value.OnLoadHandler == null && value.OnLoadErrorHandler == null;
			}
		}


		/// <summary>
		/// Event arguments built for each onLoad callback, holding the string Java delivered.
		/// </summary>
		public class LoadEventArgs : global::System.EventArgs {

			public LoadEventArgs (string p0)
			{
				this.p0 = p0;
			}

			string p0;
		}

		/// <summary>
		/// Event arguments built for each onLoadError callback, wrapping the enum error value.
		/// </summary>
		public class LoadErrorEventArgs : global::System.EventArgs {

			public LoadErrorEventArgs (global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0)
			{
				this.p0 = p0;
			}

			global::Com.Dordario.Eventlogger.TelmeTec.TelmeTecError p0;
		}

		/// <summary>
		/// A weak reference to the current load-listener implementor, shared by the Load and
		/// LoadError events.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnLoadLogListener;

		/// <summary>
		/// The first subscription to Load or LoadError installs a load implementor with
		/// SetOnLoadLogListener. Later ones append to the same implementor.
		/// </summary>
		public event EventHandler<LoadEventArgs> Load {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<TelmeTec.IOnLoadLogListener, TelmeTec.IOnLoadLogListenerImplementor> (
						ref weak_implementor_SetOnLoadLogListener,
						__CreateIOnLoadLogListenerImplementor,
						SetOnLoadLogListener,
						__h => __h.OnLoadHandler += value);
			}
			// Removal clears the Java load listener only after both of its events have no
			// handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<TelmeTec.IOnLoadLogListener, TelmeTec.IOnLoadLogListenerImplementor> (
						ref weak_implementor_SetOnLoadLogListener,
						TelmeTec.IOnLoadLogListenerImplementor.__IsEmpty,
						__v => SetOnLoadLogListener (null),
						__h => __h.OnLoadHandler -= value);
			}
		}

		/// <summary>
		/// Shares the load implementor with Load, so one Java listener carries both callbacks.
		/// </summary>
		public event EventHandler<LoadErrorEventArgs> LoadError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<TelmeTec.IOnLoadLogListener, TelmeTec.IOnLoadLogListenerImplementor> (
						ref weak_implementor_SetOnLoadLogListener,
						__CreateIOnLoadLogListenerImplementor,
						SetOnLoadLogListener,
						__h => __h.OnLoadErrorHandler += value);
			}
			// The load listener is reset only when Load also has no remaining handler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<TelmeTec.IOnLoadLogListener, TelmeTec.IOnLoadLogListenerImplementor> (
						ref weak_implementor_SetOnLoadLogListener,
						TelmeTec.IOnLoadLogListenerImplementor.__IsEmpty,
						__v => SetOnLoadLogListener (null),
						__h => __h.OnLoadErrorHandler -= value);
			}
		}

		/// <summary>
		/// Builds a new load implementor whose sender is this instance, for EventHelper to install.
		/// </summary>
		IOnLoadLogListenerImplementor __CreateIOnLoadLogListenerImplementor ()
		{
			return new IOnLoadLogListenerImplementor (this);
		}

		/// <summary>
		/// The JNI handle of the outer Java class, taken from this type's member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The member table every instance call below goes through. Managed subclasses inherit this
		/// table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime this binding's own Java class and managed
		/// type, which it compares with the actual instance when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime, and by subclasses, to wrap an existing Java object without creating
		/// a new one.
		/// </summary>
		protected TelmeTec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance that is bound to the given Android Context.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TelmeTec (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set only when a Java peer exists for this object. In that case
			// no second Java instance is created and the Context is not passed again.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to the Java constructor as a null reference rather than
			// rejected here.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() is used rather than TelmeTec, so a managed subclass gets its own
			// Java class allocated. The result is an allocated Java object whose constructor has
			// not run yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
			// The wrapper takes over the allocated object's local reference, so it has a handle
			// before the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs last. At that point the managed peer is registered, so any
			// virtual call the constructor makes into a managed override can find this object.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps the Context wrapper alive until the constructor finishes, so its handle stays
			// valid while Java reads it.
			global::System.GC.KeepAlive (context);
		}

		/// <summary>
		/// A static cache of the delegate Java uses to reach a managed override of addLogEvent. It
		/// is built on first request.
		/// </summary>
		static Delegate cb_addLogEvent_Lcom_dordario_eventlogger_DordarioEventLog_;
		/// <summary>
		/// The handler getter named in AddLogEvent's Register attribute. It is used when a managed
		/// subclass overrides AddLogEvent.
		/// </summary>
		static Delegate GetAddLogEvent_Lcom_dordario_eventlogger_DordarioEventLog_Handler ()
		{
			if (cb_addLogEvent_Lcom_dordario_eventlogger_DordarioEventLog_ == null)
				cb_addLogEvent_Lcom_dordario_eventlogger_DordarioEventLog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLogEvent_Lcom_dordario_eventlogger_DordarioEventLog_);
			return cb_addLogEvent_Lcom_dordario_eventlogger_DordarioEventLog_;
		}

		/// <summary>
		/// Java enters here when addLogEvent is called on the Java peer of a managed subclass. The
		/// entry handle is wrapped without ownership and passed to the managed virtual, so the
		/// override runs.
		/// </summary>
		static void n_AddLogEvent_Lcom_dordario_eventlogger_DordarioEventLog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<TelmeTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLog> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.AddLogEvent (e);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec']/method[@name='addLogEvent' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.DordarioEventLog']]"
		[Register ("addLogEvent", "(Lcom/dordario/eventlogger/DordarioEventLog;)V", "GetAddLogEvent_Lcom_dordario_eventlogger_DordarioEventLog_Handler")]
		public virtual unsafe void AddLogEvent (global::Com.Dordario.Eventlogger.DordarioEventLog e)
		{
			const string __id = "addLogEvent.(Lcom/dordario/eventlogger/DordarioEventLog;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// For a plain instance the call dispatches virtually. For a managed subclass it is
				// made non-virtually, so a base call from an override reaches the Java
				// implementation instead of looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The entry's wrapper is held until after the call, so its finalizer cannot
				// release the handle while Java is still using it.
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// A static cache for the callback delegate of the four-argument export, whose signature is
		/// this object plus four references.
		/// </summary>
		static Delegate cb_exportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_;
		static Delegate GetExportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_exportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_ == null)
				cb_exportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_ExportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_);
			return cb_exportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here when the four-argument exportToZip runs on a managed subclass's peer.
		/// Each date and file handle is wrapped, and the prefix is copied into a managed string,
		/// before the managed override is called.
		/// </summary>
		static void n_ExportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromDate, IntPtr native_toDate, IntPtr native_saveDir, IntPtr native_filePrefix)
		{
			var __this = global::Java.Lang.Object.GetObject<TelmeTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fromDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_fromDate, JniHandleOwnership.DoNotTransfer);
			var toDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_toDate, JniHandleOwnership.DoNotTransfer);
			var saveDir = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_saveDir, JniHandleOwnership.DoNotTransfer);
			var filePrefix = JNIEnv.GetString (native_filePrefix, JniHandleOwnership.DoNotTransfer);
			__this.ExportToZip (fromDate, toDate, saveDir, filePrefix);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec']/method[@name='exportToZip' and count(parameter)=4 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.io.File'] and parameter[4][@type='java.lang.String']]"
		[Register ("exportToZip", "(Ljava/util/Date;Ljava/util/Date;Ljava/io/File;Ljava/lang/String;)V", "GetExportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Handler")]
		public virtual unsafe void ExportToZip (global::Java.Util.Date fromDate, global::Java.Util.Date toDate, global::Java.IO.File saveDir, string filePrefix)
		{
			const string __id = "exportToZip.(Ljava/util/Date;Ljava/util/Date;Ljava/io/File;Ljava/lang/String;)V";
			// The prefix gets a new Java string local reference, freed in finally even when the
			// call throws.
			IntPtr native_filePrefix = JNIEnv.NewString (filePrefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null date, directory or prefix is sent to Java as a null reference, not
				// rejected before the call.
				__args [0] = new JniArgumentValue (fromDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) fromDate).Handle);
				__args [1] = new JniArgumentValue (toDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) toDate).Handle);
				__args [2] = new JniArgumentValue (saveDir == null ? IntPtr.Zero : ((global::Java.Lang.Object) saveDir).Handle);
				__args [3] = new JniArgumentValue (native_filePrefix);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePrefix);
				// Each argument's wrapper is kept alive past the Java call, so its handle cannot
				// be released while Java reads it.
				global::System.GC.KeepAlive (fromDate);
				global::System.GC.KeepAlive (toDate);
				global::System.GC.KeepAlive (saveDir);
			}
		}

		/// <summary>
		/// A static cache for the delegate of the five-argument export that also takes a filter.
		/// </summary>
		static Delegate cb_exportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_;
		static Delegate GetExportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_Handler ()
		{
			if (cb_exportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_ == null)
				cb_exportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_ExportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_);
			return cb_exportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_;
		}

		/// <summary>
		/// Java enters here for a managed override of the filtered export. The filter handle
		/// becomes an IEventLogFilter, reusing its managed object or building the filter invoker.
		/// </summary>
		static void n_ExportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromDate, IntPtr native_toDate, IntPtr native_saveDir, IntPtr native_filePrefix, IntPtr native_filter)
		{
			var __this = global::Java.Lang.Object.GetObject<TelmeTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fromDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_fromDate, JniHandleOwnership.DoNotTransfer);
			var toDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_toDate, JniHandleOwnership.DoNotTransfer);
			var saveDir = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_saveDir, JniHandleOwnership.DoNotTransfer);
			var filePrefix = JNIEnv.GetString (native_filePrefix, JniHandleOwnership.DoNotTransfer);
			var filter = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.TelmeTec.IEventLogFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.ExportToZip (fromDate, toDate, saveDir, filePrefix, filter);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec']/method[@name='exportToZip' and count(parameter)=5 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.io.File'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.dordario.eventlogger.TelmeTec.EventLogFilter']]"
		[Register ("exportToZip", "(Ljava/util/Date;Ljava/util/Date;Ljava/io/File;Ljava/lang/String;Lcom/dordario/eventlogger/TelmeTec$EventLogFilter;)V", "GetExportToZip_Ljava_util_Date_Ljava_util_Date_Ljava_io_File_Ljava_lang_String_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_Handler")]
		public virtual unsafe void ExportToZip (global::Java.Util.Date fromDate, global::Java.Util.Date toDate, global::Java.IO.File saveDir, string filePrefix, global::Com.Dordario.Eventlogger.TelmeTec.IEventLogFilter filter)
		{
			const string __id = "exportToZip.(Ljava/util/Date;Ljava/util/Date;Ljava/io/File;Ljava/lang/String;Lcom/dordario/eventlogger/TelmeTec$EventLogFilter;)V";
			IntPtr native_filePrefix = JNIEnv.NewString (filePrefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (fromDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) fromDate).Handle);
				__args [1] = new JniArgumentValue (toDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) toDate).Handle);
				__args [2] = new JniArgumentValue (saveDir == null ? IntPtr.Zero : ((global::Java.Lang.Object) saveDir).Handle);
				__args [3] = new JniArgumentValue (native_filePrefix);
				// A null filter is passed to Java as a null reference.
				__args [4] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePrefix);
				global::System.GC.KeepAlive (fromDate);
				global::System.GC.KeepAlive (toDate);
				global::System.GC.KeepAlive (saveDir);
				// The filter wrapper is kept alive until the call ends, so a managed filter's Java
				// peer stays valid while Java may call it.
				global::System.GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// A static cache for the callback delegate of the two-date getLogs.
		/// </summary>
		static Delegate cb_getLogs_Ljava_util_Date_Ljava_util_Date_;
		static Delegate GetGetLogs_Ljava_util_Date_Ljava_util_Date_Handler ()
		{
			if (cb_getLogs_Ljava_util_Date_Ljava_util_Date_ == null)
				cb_getLogs_Ljava_util_Date_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetLogs_Ljava_util_Date_Ljava_util_Date_);
			return cb_getLogs_Ljava_util_Date_Ljava_util_Date_;
		}

		/// <summary>
		/// Java enters here when getLogs runs on a managed subclass's peer. Both dates are wrapped
		/// without ownership and passed to the override.
		/// </summary>
		static void n_GetLogs_Ljava_util_Date_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromDate, IntPtr native_toDate)
		{
			var __this = global::Java.Lang.Object.GetObject<TelmeTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fromDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_fromDate, JniHandleOwnership.DoNotTransfer);
			var toDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_toDate, JniHandleOwnership.DoNotTransfer);
			__this.GetLogs (fromDate, toDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec']/method[@name='getLogs' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
		[Register ("getLogs", "(Ljava/util/Date;Ljava/util/Date;)V", "GetGetLogs_Ljava_util_Date_Ljava_util_Date_Handler")]
		public virtual unsafe void GetLogs (global::Java.Util.Date fromDate, global::Java.Util.Date toDate)
		{
			const string __id = "getLogs.(Ljava/util/Date;Ljava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fromDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) fromDate).Handle);
				__args [1] = new JniArgumentValue (toDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) toDate).Handle);
				// A non-virtual call is used when this is a managed subclass, for the same reason
				// as in AddLogEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (fromDate);
				global::System.GC.KeepAlive (toDate);
			}
		}

		/// <summary>
		/// A static cache for the callback delegate of the getLogs overload that takes a filter.
		/// </summary>
		static Delegate cb_getLogs_Ljava_util_Date_Ljava_util_Date_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_;
		static Delegate GetGetLogs_Ljava_util_Date_Ljava_util_Date_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_Handler ()
		{
			if (cb_getLogs_Ljava_util_Date_Ljava_util_Date_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_ == null)
				cb_getLogs_Ljava_util_Date_Ljava_util_Date_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetLogs_Ljava_util_Date_Ljava_util_Date_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_);
			return cb_getLogs_Ljava_util_Date_Ljava_util_Date_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_;
		}

		/// <summary>
		/// Java enters here for a managed override of the filtered getLogs. The filter handle
		/// becomes an IEventLogFilter, either an existing managed object or a new filter invoker.
		/// </summary>
		static void n_GetLogs_Ljava_util_Date_Ljava_util_Date_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromDate, IntPtr native_toDate, IntPtr native_filter)
		{
			var __this = global::Java.Lang.Object.GetObject<TelmeTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fromDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_fromDate, JniHandleOwnership.DoNotTransfer);
			var toDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_toDate, JniHandleOwnership.DoNotTransfer);
			var filter = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.TelmeTec.IEventLogFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.GetLogs (fromDate, toDate, filter);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec']/method[@name='getLogs' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='com.dordario.eventlogger.TelmeTec.EventLogFilter']]"
		[Register ("getLogs", "(Ljava/util/Date;Ljava/util/Date;Lcom/dordario/eventlogger/TelmeTec$EventLogFilter;)V", "GetGetLogs_Ljava_util_Date_Ljava_util_Date_Lcom_dordario_eventlogger_TelmeTec_EventLogFilter_Handler")]
		public virtual unsafe void GetLogs (global::Java.Util.Date fromDate, global::Java.Util.Date toDate, global::Com.Dordario.Eventlogger.TelmeTec.IEventLogFilter filter)
		{
			const string __id = "getLogs.(Ljava/util/Date;Ljava/util/Date;Lcom/dordario/eventlogger/TelmeTec$EventLogFilter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fromDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) fromDate).Handle);
				__args [1] = new JniArgumentValue (toDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) toDate).Handle);
				__args [2] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (fromDate);
				global::System.GC.KeepAlive (toDate);
				// Keeps the filter wrapper alive until the call returns, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// A static cache for the delegate that lets Java reach a managed override of
		/// setOnAddEventLogListener.
		/// </summary>
		static Delegate cb_setOnAddEventLogListener_Lcom_dordario_eventlogger_TelmeTec_OnAddEventLogListener_;
		static Delegate GetSetOnAddEventLogListener_Lcom_dordario_eventlogger_TelmeTec_OnAddEventLogListener_Handler ()
		{
			if (cb_setOnAddEventLogListener_Lcom_dordario_eventlogger_TelmeTec_OnAddEventLogListener_ == null)
				cb_setOnAddEventLogListener_Lcom_dordario_eventlogger_TelmeTec_OnAddEventLogListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnAddEventLogListener_Lcom_dordario_eventlogger_TelmeTec_OnAddEventLogListener_);
			return cb_setOnAddEventLogListener_Lcom_dordario_eventlogger_TelmeTec_OnAddEventLogListener_;
		}

		/// <summary>
		/// Java enters here when the setter runs on a managed subclass's peer. The listener handle
		/// becomes an IOnAddEventLogListener, using the add-listener invoker if it has no managed
		/// object.
		/// </summary>
		static void n_SetOnAddEventLogListener_Lcom_dordario_eventlogger_TelmeTec_OnAddEventLogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<TelmeTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.TelmeTec.IOnAddEventLogListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnAddEventLogListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec']/method[@name='setOnAddEventLogListener' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.TelmeTec.OnAddEventLogListener']]"
		[Register ("setOnAddEventLogListener", "(Lcom/dordario/eventlogger/TelmeTec$OnAddEventLogListener;)V", "GetSetOnAddEventLogListener_Lcom_dordario_eventlogger_TelmeTec_OnAddEventLogListener_Handler")]
		public virtual unsafe void SetOnAddEventLogListener (global::Com.Dordario.Eventlogger.TelmeTec.IOnAddEventLogListener listener)
		{
			const string __id = "setOnAddEventLogListener.(Lcom/dordario/eventlogger/TelmeTec$OnAddEventLogListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed through as a Java null. That is how the event remove paths clear
				// the listener.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the call returns. After that the Java
				// side holds its own reference to the Java object.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// A static cache for the delegate behind a managed override of setOnExportToZipListener.
		/// </summary>
		static Delegate cb_setOnExportToZipListener_Lcom_dordario_eventlogger_TelmeTec_OnExportToZipListener_;
		static Delegate GetSetOnExportToZipListener_Lcom_dordario_eventlogger_TelmeTec_OnExportToZipListener_Handler ()
		{
			if (cb_setOnExportToZipListener_Lcom_dordario_eventlogger_TelmeTec_OnExportToZipListener_ == null)
				cb_setOnExportToZipListener_Lcom_dordario_eventlogger_TelmeTec_OnExportToZipListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnExportToZipListener_Lcom_dordario_eventlogger_TelmeTec_OnExportToZipListener_);
			return cb_setOnExportToZipListener_Lcom_dordario_eventlogger_TelmeTec_OnExportToZipListener_;
		}

		/// <summary>
		/// Java enters here when the export listener setter runs on a managed subclass's peer, and
		/// it wraps the listener handle as IOnExportToZipListener.
		/// </summary>
		static void n_SetOnExportToZipListener_Lcom_dordario_eventlogger_TelmeTec_OnExportToZipListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<TelmeTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.TelmeTec.IOnExportToZipListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnExportToZipListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec']/method[@name='setOnExportToZipListener' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.TelmeTec.OnExportToZipListener']]"
		[Register ("setOnExportToZipListener", "(Lcom/dordario/eventlogger/TelmeTec$OnExportToZipListener;)V", "GetSetOnExportToZipListener_Lcom_dordario_eventlogger_TelmeTec_OnExportToZipListener_Handler")]
		public virtual unsafe void SetOnExportToZipListener (global::Com.Dordario.Eventlogger.TelmeTec.IOnExportToZipListener listener)
		{
			const string __id = "setOnExportToZipListener.(Lcom/dordario/eventlogger/TelmeTec$OnExportToZipListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null. The export event remove paths send null
				// once both events are empty.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// A static cache for the delegate behind a managed override of setOnLoadLogListener.
		/// </summary>
		static Delegate cb_setOnLoadLogListener_Lcom_dordario_eventlogger_TelmeTec_OnLoadLogListener_;
		static Delegate GetSetOnLoadLogListener_Lcom_dordario_eventlogger_TelmeTec_OnLoadLogListener_Handler ()
		{
			if (cb_setOnLoadLogListener_Lcom_dordario_eventlogger_TelmeTec_OnLoadLogListener_ == null)
				cb_setOnLoadLogListener_Lcom_dordario_eventlogger_TelmeTec_OnLoadLogListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLoadLogListener_Lcom_dordario_eventlogger_TelmeTec_OnLoadLogListener_);
			return cb_setOnLoadLogListener_Lcom_dordario_eventlogger_TelmeTec_OnLoadLogListener_;
		}

		/// <summary>
		/// Java enters here when the load listener setter runs on a managed subclass's peer, and it
		/// wraps the listener handle as IOnLoadLogListener.
		/// </summary>
		static void n_SetOnLoadLogListener_Lcom_dordario_eventlogger_TelmeTec_OnLoadLogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<TelmeTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.TelmeTec.IOnLoadLogListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnLoadLogListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='TelmeTec']/method[@name='setOnLoadLogListener' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.TelmeTec.OnLoadLogListener']]"
		[Register ("setOnLoadLogListener", "(Lcom/dordario/eventlogger/TelmeTec$OnLoadLogListener;)V", "GetSetOnLoadLogListener_Lcom_dordario_eventlogger_TelmeTec_OnLoadLogListener_Handler")]
		public virtual unsafe void SetOnLoadLogListener (global::Com.Dordario.Eventlogger.TelmeTec.IOnLoadLogListener listener)
		{
			const string __id = "setOnLoadLogListener.(Lcom/dordario/eventlogger/TelmeTec$OnLoadLogListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null. The load event remove paths send null
				// once both events are empty.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener wrapper stays alive until the Java setter returns.
				global::System.GC.KeepAlive (listener);
			}
		}

	}
}
