/*
 * Lets managed code drive a Java class and its nested types over JNI, and lets Java call back into
 * managed overrides. Outbound calls pack their arguments into stack-allocated JNI value arrays.
 * They then invoke the Java method through the shared JniPeerMembers tables, keyed by
 * "name.signature" strings, or through cached method IDs. Inbound calls arrive at static n_*
 * methods, whose delegates are built lazily by the Get*Handler methods that the Register
 * attributes name. Each invoker class wraps an existing Java observer object: it checks the
 * object's Java type, keeps a global reference to its runtime class for method lookups, and
 * releases that reference on Dispose.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Xamarin
{
	public partial class WatchIFReceptor : global::Java.Lang.Object
	{
		internal partial class IEXTFishTideObserverInvoker : global::Java.Lang.Object, IEXTFishTideObserver {

			/// <summary>
			/// Handle of the Java interface type itself, resolved from _members; Validate tests
			/// incoming objects against it, unlike class_ref, which is the wrapped object's
			/// concrete class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and freed in Dispose; method IDs are looked up on it so they match the object's
			/// actual class.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Static, so one callback delegate is shared by every instance; it stays null until
			/// the runtime asks for the handler.
			/// </summary>
			static Delegate cb_sendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_;
			/// <summary>
			/// Per-instance method ID cache; zero means not yet looked up, and SendTideData fills
			/// it on first use.
			/// </summary>
			IntPtr id_sendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_;

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Every instance returns the same static member table, so method-ID caching keyed
				// by "name.signature" is shared across instances.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance class_ref rather than the interface class, so lookups
				// made through the base class see the concrete Java class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// The managed type registered in _members, here IEXTFishTideObserverInvoker.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a raw JNI handle to its managed peer; transfer says whether the caller's
			/// reference is handed over or stays with the caller.
			/// </summary>
			public static global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishTideObserver GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishTideObserver> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument list, so a handle of the wrong Java type
			/// throws InvalidCastException before any peer is registered; the message names the
			/// actual Java class and the expected nested type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.xamarin.WatchIFReceptor.EXTFishTideObserver"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference at most once: after the first call class_ref is zero, so a
			/// repeated Dispose skips DeleteGlobalRef and only the base cleanup runs again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Base receives the already validated handle; by the time the body runs, Handle refers
			/// to a Java object known to implement the observer interface.
			/// </summary>
			public IEXTFishTideObserverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that dies with the current JNI frame, so
				// it is promoted to a global reference for the peer's lifetime and the local one
				// is released straight away to keep the local table small.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			/// <summary>
			/// Name matches the connector the runtime looks up for sendTideData; the wrapping
			/// delegate over n_SendTideData is created on the first request and reused after that.
			/// </summary>
			static Delegate GetSendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_Handler ()
			{
				if (cb_sendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_ == null)
					cb_sendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_);
				return cb_sendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_;
			}

			/// <summary>
			/// Entry point when Java calls sendTideData on a managed implementation. Both
			/// references belong to the caller's JNI frame, hence DoNotTransfer. The call resolves
			/// the managed target and the TideData peer, then dispatches to the managed
			/// SendTideData.
			/// </summary>
			static void n_SendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishTideObserver __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishTideObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SendTideData (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Managed-to-Java direction: calls sendTideData on the wrapped Java object. A null p0
			/// is sent as a null Java reference, and the method ID is resolved on the first call
			/// only.
			/// </summary>
			public unsafe void SendTideData (global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData p0)
			{
				if (id_sendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_ == IntPtr.Zero)
					id_sendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_ = JNIEnv.GetMethodID (class_ref, "sendTideData", "(Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$TideData;)V");
				// One JValue slot on the stack for the single object argument; no heap allocation
				// per call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// CallVoidMethod dispatches virtually on the Java object, so the Java
				// implementation's own override runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_, __args);
			}

			/// <summary>
			/// The Java name uses '$' for the nested type; binding it to the invoker type lets
			/// GetObject build an invoker for plain Java implementations of the interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishTideObserver", typeof (IEXTFishTideObserverInvoker));
		}

		/// <summary>
		/// DoNotGenerateAcw means no Java wrapper class is produced for this type; it only ever
		/// wraps Java objects that already exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishWatchStatusObserver", DoNotGenerateAcw=true)]
		internal class IEXTFishWatchStatusObserverInvoker : global::Java.Lang.Object, IEXTFishWatchStatusObserver {
			/// <summary>
			/// Same role as in the tide invoker: the wrapped object's runtime class, held as a
			/// global reference until Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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

			public static global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishWatchStatusObserver GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishWatchStatusObserver> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.xamarin.WatchIFReceptor.EXTFishWatchStatusObserver"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IEXTFishWatchStatusObserverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared delegate for Java-to-managed getWatchStatus calls, null until first
			/// requested.
			/// </summary>
			static Delegate cb_getWatchStatus_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_GetWatchStatus once; later requests get the cached delegate.
			/// </summary>
			static Delegate GetGetWatchStatus_Ljava_lang_String_Handler ()
			{
				if (cb_getWatchStatus_Ljava_lang_String_ == null)
					cb_getWatchStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetWatchStatus_Ljava_lang_String_);
				return cb_getWatchStatus_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side getWatchStatus(String) lands here; the jstring is copied into a managed
			/// string before the managed GetWatchStatus runs.
			/// </summary>
			static void n_GetWatchStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishWatchStatusObserver __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishWatchStatusObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetWatchStatus (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, zero until GetWatchStatus first runs.
			/// </summary>
			IntPtr id_getWatchStatus_Ljava_lang_String_;
			/// <summary>
			/// Forwards a managed string to the wrapped Java object's getWatchStatus(String); the
			/// lookup uses class_ref so the concrete class's method is found.
			/// </summary>
			public unsafe void GetWatchStatus (string p0)
			{
				if (id_getWatchStatus_Ljava_lang_String_ == IntPtr.Zero)
					id_getWatchStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getWatchStatus", "(Ljava/lang/String;)V");
				// Creates a local jstring that this method owns and must release.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getWatchStatus_Ljava_lang_String_, __args);
				// The Java call has returned, so the temporary string reference is dropped now
				// instead of waiting for the JNI frame to end.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Binds the Java nested observer type to this invoker for handle-to-peer resolution.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishWatchStatusObserver", typeof (IEXTFishWatchStatusObserverInvoker));
		}

		/// <summary>
		/// Third invoker with the same structure: type check in Validate, per-instance class
		/// reference, lazy method ID, one String argument.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTMudMasterWatchIFObserver", DoNotGenerateAcw=true)]
		internal class IEXTMudMasterWatchIFObserverInvoker : global::Java.Lang.Object, IEXTMudMasterWatchIFObserver {
			/// <summary>
			/// Global reference to the wrapped object's runtime class; Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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

			public static global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTMudMasterWatchIFObserver GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTMudMasterWatchIFObserver> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose Java object does not implement the nested observer type
				// named in the message.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.xamarin.WatchIFReceptor.EXTMudMasterWatchIFObserver"));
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
			/// Validate runs first; the body then pins the runtime class with a global reference
			/// for later GetMethodID calls.
			/// </summary>
			public IEXTMudMasterWatchIFObserverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared callback delegate for shouldSendAnalyticsWithScreenName, created on demand.
			/// </summary>
			static Delegate cb_shouldSendAnalyticsWithScreenName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetShouldSendAnalyticsWithScreenName_Ljava_lang_String_Handler ()
			{
				if (cb_shouldSendAnalyticsWithScreenName_Ljava_lang_String_ == null)
					cb_shouldSendAnalyticsWithScreenName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShouldSendAnalyticsWithScreenName_Ljava_lang_String_);
				return cb_shouldSendAnalyticsWithScreenName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path: resolves the managed observer, converts the jstring, then
			/// calls the managed method.
			/// </summary>
			static void n_ShouldSendAnalyticsWithScreenName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTMudMasterWatchIFObserver __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTMudMasterWatchIFObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ShouldSendAnalyticsWithScreenName (p0);
			}
#pragma warning restore 0169

			IntPtr id_shouldSendAnalyticsWithScreenName_Ljava_lang_String_;
			/// <summary>
			/// Managed-to-Java path: the string becomes a temporary local jstring, is passed as the
			/// single argument, and is deleted once the call returns.
			/// </summary>
			public unsafe void ShouldSendAnalyticsWithScreenName (string p0)
			{
				if (id_shouldSendAnalyticsWithScreenName_Ljava_lang_String_ == IntPtr.Zero)
					id_shouldSendAnalyticsWithScreenName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldSendAnalyticsWithScreenName", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_shouldSendAnalyticsWithScreenName_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Ties the Java type name to this invoker class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTMudMasterWatchIFObserver", typeof (IEXTMudMasterWatchIFObserverInvoker));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']"
		[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishLogData", DoNotGenerateAcw=true)]
		public partial class FishLogData : global::Java.Lang.Object {
			/// <summary>
			/// Static cache for the Java-to-managed getter delegate of AtmAtai0, filled by
			/// GetGetAtmAtai0Handler.
			/// </summary>
			static Delegate cb_getAtmAtai0;

			/// <summary>
			/// Static and hiding the base member: unlike the invokers, this type has no
			/// per-instance class reference, and all lookups use the declared Java class from
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Uses the static declared class, so lookups do not depend on which subclass the
				// Java object belongs to.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java object already exists and only a managed peer is needed; transfer
			/// decides who owns the reference.
			/// </summary>
			protected FishLogData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/constructor[@name='WatchIFReceptor.FishLogData' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FishLogData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle here means the runtime is building this peer for a Java object
				// that already exists, so creating another Java object would give the peer two
				// identities.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Passing the runtime type lets a managed subclass get an object of its own
					// Java type. The handle is set before FinishCreateInstance runs the Java
					// constructor, so callbacks made during construction can find this peer.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector named by the getter's Register attribute; it wraps n_GetAtmAtai0 as an
			/// int-returning JNI callback on first request.
			/// </summary>
			static Delegate GetGetAtmAtai0Handler ()
			{
				if (cb_getAtmAtai0 == null)
					cb_getAtmAtai0 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai0);
				return cb_getAtmAtai0;
			}

			/// <summary>
			/// Java asking a managed object for getAtmAtai0 ends here and reads the virtual
			/// property, so a managed subclass override supplies the answer.
			/// </summary>
			static int n_GetAtmAtai0 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AtmAtai0;
			}
#pragma warning restore 0169
			static Delegate cb_setAtmAtai0_I;
#pragma warning disable 0169
			static Delegate GetSetAtmAtai0_IHandler ()
			{
				if (cb_setAtmAtai0_I == null)
					cb_setAtmAtai0_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai0_I);
				return cb_setAtmAtai0_I;
			}

			/// <summary>
			/// Java calling setAtmAtai0 on a managed object is routed to the property setter, which
			/// a subclass may override.
			/// </summary>
			static void n_SetAtmAtai0_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AtmAtai0 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property backed by the Java getter and setter; the Register attributes link each
			/// accessor to its Java method and to the handler used for callbacks.
			/// </summary>
			public virtual unsafe int AtmAtai0 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='getAtmAtai0' and count(parameter)=0]"
				[Register ("getAtmAtai0", "()I", "GetGetAtmAtai0Handler")]
				get {
					try {
						 // The virtual invoke uses a nonvirtual JNI call when this object is a
						 // managed subclass, so an override that calls base does not loop back
						 // into itself.
						 int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getAtmAtai0.()I", this, null);
						return __ret;
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='setAtmAtai0' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setAtmAtai0", "(I)V", "GetSetAtmAtai0_IHandler")]
				set {
					try {
						// One stack slot holds the int; the key "setAtmAtai0.(I)V" selects the
						// cached method ID.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setAtmAtai0.(I)V", this, __args);
					} finally {
					}
				}
			}

			static Delegate cb_getAtmAtai1;
#pragma warning disable 0169
			static Delegate GetGetAtmAtai1Handler ()
			{
				if (cb_getAtmAtai1 == null)
					cb_getAtmAtai1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai1);
				return cb_getAtmAtai1;
			}

			/// <summary>
			/// Same pattern as AtmAtai0, using the Java methods getAtmAtai1 and setAtmAtai1.
			/// </summary>
			static int n_GetAtmAtai1 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AtmAtai1;
			}
#pragma warning restore 0169
			static Delegate cb_setAtmAtai1_I;
#pragma warning disable 0169
			static Delegate GetSetAtmAtai1_IHandler ()
			{
				if (cb_setAtmAtai1_I == null)
					cb_setAtmAtai1_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai1_I);
				return cb_setAtmAtai1_I;
			}

			static void n_SetAtmAtai1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AtmAtai1 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property mapped to getAtmAtai1 and setAtmAtai1; the getter returns whatever the
			/// Java object reports.
			/// </summary>
			public virtual unsafe int AtmAtai1 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='getAtmAtai1' and count(parameter)=0]"
				[Register ("getAtmAtai1", "()I", "GetGetAtmAtai1Handler")]
				get {
					try {
						 int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getAtmAtai1.()I", this, null);
						return __ret;
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='setAtmAtai1' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setAtmAtai1", "(I)V", "GetSetAtmAtai1_IHandler")]
				set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setAtmAtai1.(I)V", this, __args);
					} finally {
					}
				}
			}

			static Delegate cb_getAtmAtai10;
#pragma warning disable 0169
			static Delegate GetGetAtmAtai10Handler ()
			{
				if (cb_getAtmAtai10 == null)
					cb_getAtmAtai10 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai10);
				return cb_getAtmAtai10;
			}

			/// <summary>
			/// Callback path for getAtmAtai10: resolves the peer without taking ownership and
			/// returns the managed property value.
			/// </summary>
			static int n_GetAtmAtai10 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AtmAtai10;
			}
#pragma warning restore 0169
			static Delegate cb_setAtmAtai10_I;
#pragma warning disable 0169
			static Delegate GetSetAtmAtai10_IHandler ()
			{
				if (cb_setAtmAtai10_I == null)
					cb_setAtmAtai10_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai10_I);
				return cb_setAtmAtai10_I;
			}

			static void n_SetAtmAtai10_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AtmAtai10 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property bound to getAtmAtai10 and setAtmAtai10 in the same way as the other
			/// AtmAtai properties.
			/// </summary>
			public virtual unsafe int AtmAtai10 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='getAtmAtai10' and count(parameter)=0]"
				[Register ("getAtmAtai10", "()I", "GetGetAtmAtai10Handler")]
				get {
					try {
						 int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getAtmAtai10.()I", this, null);
						return __ret;
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='setAtmAtai10' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setAtmAtai10", "(I)V", "GetSetAtmAtai10_IHandler")]
				set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setAtmAtai10.(I)V", this, __args);
					} finally {
					}
				}
			}

			static Delegate cb_getAtmAtai11;
#pragma warning disable 0169
			static Delegate GetGetAtmAtai11Handler ()
			{
				if (cb_getAtmAtai11 == null)
					cb_getAtmAtai11 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai11);
				return cb_getAtmAtai11;
			}

			/// <summary>
			/// Resolves the managed peer for getAtmAtai11 and returns its property value to Java.
			/// </summary>
			static int n_GetAtmAtai11 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AtmAtai11;
			}
#pragma warning restore 0169
			static Delegate cb_setAtmAtai11_I;
#pragma warning disable 0169
			static Delegate GetSetAtmAtai11_IHandler ()
			{
				if (cb_setAtmAtai11_I == null)
					cb_setAtmAtai11_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai11_I);
				return cb_setAtmAtai11_I;
			}

			static void n_SetAtmAtai11_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AtmAtai11 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property bound to getAtmAtai11 and setAtmAtai11.
			/// </summary>
			public virtual unsafe int AtmAtai11 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='getAtmAtai11' and count(parameter)=0]"
				[Register ("getAtmAtai11", "()I", "GetGetAtmAtai11Handler")]
				get {
					try {
						 int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getAtmAtai11.()I", this, null);
						return __ret;
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='setAtmAtai11' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setAtmAtai11", "(I)V", "GetSetAtmAtai11_IHandler")]
				set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setAtmAtai11.(I)V", this, __args);
					} finally {
					}
				}
			}

			static Delegate cb_getAtmAtai2;
#pragma warning disable 0169
			static Delegate GetGetAtmAtai2Handler ()
			{
				if (cb_getAtmAtai2 == null)
					cb_getAtmAtai2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai2);
				return cb_getAtmAtai2;
			}

			/// <summary>
			/// Callback for getAtmAtai2 coming from Java.
			/// </summary>
			static int n_GetAtmAtai2 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AtmAtai2;
			}
#pragma warning restore 0169
			static Delegate cb_setAtmAtai2_I;
#pragma warning disable 0169
			static Delegate GetSetAtmAtai2_IHandler ()
			{
				if (cb_setAtmAtai2_I == null)
					cb_setAtmAtai2_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai2_I);
				return cb_setAtmAtai2_I;
			}

			static void n_SetAtmAtai2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AtmAtai2 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property bound to getAtmAtai2 and setAtmAtai2; the setter sends the value as one
			/// JniArgumentValue.
			/// </summary>
			public virtual unsafe int AtmAtai2 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='getAtmAtai2' and count(parameter)=0]"
				[Register ("getAtmAtai2", "()I", "GetGetAtmAtai2Handler")]
				get {
					try {
						 int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getAtmAtai2.()I", this, null);
						return __ret;
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']/class[@name='FishLogData']/method[@name='setAtmAtai2' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setAtmAtai2", "(I)V", "GetSetAtmAtai2_IHandler")]
				set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setAtmAtai2.(I)V", this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Lazily builds the int-returning callback delegate for getAtmAtai3.
			/// </summary>
			static Delegate cb_getAtmAtai3;
#pragma warning disable 0169
			static Delegate GetGetAtmAtai3Handler ()
			{
				if (cb_getAtmAtai3 == null)
					cb_getAtmAtai3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai3);
				return cb_getAtmAtai3;
			}
#pragma warning restore 0169

			/// <summary>
			/// Static delegate slots for further accessors. Names follow the JNI method name plus a
			/// signature suffix: none for getters, _I for an int parameter, _Ljava_lang_String_ for
			/// a String.
			/// </summary>
			static Delegate cb_setAtmAtai3_I;
			static Delegate cb_getAtmAtai4;
			static Delegate cb_setAtmAtai4_I;
			static Delegate cb_getAtmAtai5;
			static Delegate cb_setAtmAtai5_I;
			static Delegate cb_getAtmAtai6;
			static Delegate cb_setAtmAtai6_I;
			static Delegate cb_getAtmAtai7;
			static Delegate cb_setAtmAtai7_I;
			static Delegate cb_getAtmAtai8;
			static Delegate cb_setAtmAtai8_I;
			static Delegate cb_getAtmAtai9;
			static Delegate cb_setAtmAtai9_I;
			static Delegate cb_getAtmMeasureInterval;
			static Delegate cb_setAtmMeasureInterval_I;
			/// <summary>
			/// Unlike the int fields, the date accessors take and return a String, as the setter's
			/// suffix shows.
			/// </summary>
			static Delegate cb_getDate;
			static Delegate cb_setDate_Ljava_lang_String_;
			static Delegate cb_getFishGraphNumber;
			static Delegate cb_setFishGraphNumber_I;
			static Delegate cb_getTideGraphNumber;
			static Delegate cb_setTideGraphNumber_I;
			/// <summary>
			/// Slot for canEqual, whose suffix marks a single java.lang.Object parameter.
			/// </summary>
			static Delegate cb_canEqual_Ljava_lang_Object_;
		}

		// The library's entry points (getInstance and the calls 014's AndroidFish makes on it).
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor", typeof (WatchIFReceptor));
		/// <summary>
		/// Fallback peer with a zero handle; it is built on the first Instance call that gets no
		/// Java object back and is reused after that.
		/// </summary>
		static WatchIFReceptor sInstance;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The outer class has no per-instance class reference, so the declared Java class handle
		/// from _members is returned directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; Instance also uses it with IntPtr.Zero to build the
		/// fallback peer.
		/// </summary>
		protected WatchIFReceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the static Java getInstance each time; GetObject takes over the returned local
		/// reference and yields the already registered peer when one exists for that object.
		/// </summary>
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor Instance {
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor;", "")]
			get {
				// The "name.signature" string is the key under which _members caches the static
				// method ID.
				const string __id = "getInstance.()Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java class hands out one instance. Where no Java object comes back (no VM
				// behind the JNI calls), one managed peer stands for it.
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)
					?? (sInstance ??= new WatchIFReceptor (IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
			}
		}

		[Register ("sendHomeMenuData", "(Landroid/content/Context;Ljava/lang/String;)Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$TopFishPoint;", "")]
		public unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TopFishPoint SendHomeMenuData (global::Android.Content.Context p0, string p1)
		{
			const string __id = "sendHomeMenuData.(Landroid/content/Context;Ljava/lang/String;)Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$TopFishPoint;";
			// A local jstring is created before the try so that the finally block can always
			// release it, even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Nonvirtual call: the WatchIFReceptor Java implementation runs even if the object
				// belongs to a Java subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Java always answers with a point; with no Java object back, an empty one is
				// given (its fields read as defaults).
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TopFishPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)
					?? new global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TopFishPoint ();
			} finally {
				// Only p0's raw handle sits in the argument array, so KeepAlive stops the Context
				// peer from being collected, and its reference released, before the Java call
				// ends.
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		[Register ("libraryInitialize", "(Landroid/content/Context;Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishObserverGroup;)V", "")]
		public unsafe void LibraryInitialize (global::Android.Content.Context p0, global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishObserverGroup p1)
		{
			const string __id = "libraryInitialize.(Landroid/content/Context;Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishObserverGroup;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments travel as raw handles only, so both peers are kept alive until
				// the call has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("showTideSetting", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe void ShowTideSetting (global::Android.Content.Context p0, string p1)
		{
			const string __id = "showTideSetting.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("onWatchStatus", "(ILjava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe void OnWatchStatus (int p0, string p1, global::Android.Content.Context p2)
		{
			const string __id = "onWatchStatus.(ILjava/lang/String;Landroid/content/Context;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The int needs no keep-alive because it is copied by value; only the Context peer
				// and the temporary string need care.
				global::System.GC.KeepAlive (p2);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("onTideDataResults", "(ZLjava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe void OnTideDataResults (bool p0, string p1, global::Android.Content.Context p2)
		{
			const string __id = "onTideDataResults.(ZLjava/lang/String;Landroid/content/Context;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p2);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("onTideAppDateResults", "(Ljava/util/Date;IIIZLjava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe void OnTideAppDateResults (global::Java.Util.Date p0, int p1, int p2, int p3, bool p4, global::Java.Util.Date p5, global::Java.Util.Date p6)
		{
			const string __id = "onTideAppDateResults.(Ljava/util/Date;IIIZLjava/util/Date;Ljava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the three Date peers are held alive, since the ints and the bool are
				// already copied into the argument array.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
			}
		}

		[Register ("receptFishLog", "(Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishLogDataList;Landroid/content/Context;)V", "")]
		public unsafe void ReceptFishLog (global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList p0, global::Android.Content.Context p1)
		{
			const string __id = "receptFishLog.(Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishLogDataList;Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("showActivityList", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe void ShowActivityList (global::Android.Content.Context p0, string p1)
		{
			const string __id = "showActivityList.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("showWalkThrough", "(Landroid/content/Context;Ljava/lang/String;ZZ)V", "")]
		public unsafe void ShowWalkThrough (global::Android.Content.Context p0, string p1, bool p2, bool p3)
		{
			const string __id = "showWalkThrough.(Landroid/content/Context;Ljava/lang/String;ZZ)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("showLocationIndicatorDialog", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe void ShowLocationIndicatorDialog (global::Android.Content.Context p0, string p1)
		{
			const string __id = "showLocationIndicatorDialog.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("showFishingTimeDialog", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe void ShowFishingTimeDialog (global::Android.Content.Context p0, string p1)
		{
			const string __id = "showFishingTimeDialog.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("resetRunningMode", "()V", "")]
		public unsafe void ResetRunningMode ()
		{
			const string __id = "resetRunningMode.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
