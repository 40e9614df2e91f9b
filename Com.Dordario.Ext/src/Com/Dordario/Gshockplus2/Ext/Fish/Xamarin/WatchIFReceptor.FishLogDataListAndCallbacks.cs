/*
 * Exposes Java objects from the watch extension's fish and tide module to .NET over JNI, and lets
 * Java code call back into .NET overrides. Managed properties and methods call the Java getters
 * and setters through JniPeerMembers, using "name.signature" keys. The static n_* methods run the
 * other way: Java calls them, and they forward to the managed virtual member, so a .NET subclass's
 * override runs. Their delegates are created on first request and then cached. The invoker classes
 * wrap a Java object that implements a callback interface: the constructor checks the object's
 * class and keeps a global reference to it, and each interface call looks up its method ID once
 * before dispatching. Local references made for arguments are deleted in finally blocks, and
 * GC.KeepAlive keeps managed argument wrappers reachable until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Util;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Xamarin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']"
	public partial class WatchIFReceptor : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishLogDataList']"
		public partial class FishLogDataList : global::Java.Lang.Object {

			/// <summary>
			/// Binds the nested Java class (the '$' marks it as nested) to this managed type; every
			/// InstanceMethods call below resolves its "name.signature" key against this class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishLogDataList", typeof (FishLogDataList));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishLogDataList']/field[@name='deviceIdentifier']"
			public virtual unsafe string DeviceIdentifier {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishLogDataList']/method[@name='getDeviceIdentifier' and count(parameter)=0]"
				[Register ("getDeviceIdentifier", "()Ljava/lang/String;", "GetGetDeviceIdentifierHandler")]
				get {
					 {
						// Virtual invocation, so a Java subclass's override of the getter is the
						// one that runs; the result comes back as a local reference.
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDeviceIdentifier.()Ljava/lang/String;", this, null);
						// TransferLocalRef hands the returned local reference to the conversion,
						// which releases it after copying the characters into a .NET string.
						return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishLogDataList']/method[@name='setDeviceIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setDeviceIdentifier", "(Ljava/lang/String;)V", "GetSetDeviceIdentifier_Ljava_lang_String_Handler")]
				set {
					// Creates a new Java string as a local reference, which this method owns and
					// must delete.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// A single argument slot on the stack, so the call allocates no heap
						// memory.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceIdentifier.(Ljava/lang/String;)V", this, __args);
					} finally {
						// Runs even if the Java setter throws. Without it, repeated sets would
						// keep filling the thread's limited JNI local-reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			} // Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishLogDataList']/field[@name='logList']"
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime binds to the Java native method. This method's
			/// name matches the third Register argument on the LogList getter, which is how it is
			/// found. The delegate is created once and reused.
			/// </summary>
			static Delegate GetGetLogListHandler ()
			{
				if (cb_getLogList == null)
					cb_getLogList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogList);
				return cb_getLogList;
			}

			/// <summary>
			/// Entry point when Java calls getLogList on an object with a managed peer.
			/// DoNotTransfer is used because the JNI caller still owns native__this.
			/// </summary>
			static IntPtr n_GetLogList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Builds a Java list from the managed LogList and returns it as a new local
				// reference, which the JNI return hands to the Java caller.
				return JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData>.ToLocalJniHandle (__this.LogList);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetLogList_Ljava_util_List_Handler ()
			{
				if (cb_setLogList_Ljava_util_List_ == null)
					cb_setLogList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogList_Ljava_util_List_);
				return cb_setLogList_Ljava_util_List_;
			}

			/// <summary>
			/// Entry point when Java calls setLogList; it wraps the incoming Java list and assigns
			/// it through the managed virtual setter.
			/// </summary>
			static void n_SetLogList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the caller's list reference without taking ownership, since the reference
				// belongs to the JNI frame of this call.
				global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> value = JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.LogList = value;
			}
#pragma warning restore 0169

			/// <summary>
			/// The log entries as an IList whose reads and writes go through JNI to the Java-side
			/// list property.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> LogList {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishLogDataList']/method[@name='getLogList' and count(parameter)=0]"
				[Register ("getLogList", "()Ljava/util/List;", "GetGetLogListHandler")]
				get {
					 {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLogList.()Ljava/util/List;", this, null);
						// Wraps the returned java.util.List and takes ownership of the local
						// reference; element access on the result goes through JNI.
						return JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishLogDataList']/method[@name='setLogList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
				[Register ("setLogList", "(Ljava/util/List;)V", "GetSetLogList_Ljava_util_List_Handler")]
				set {
					// Converts the managed list into a Java list local reference, so a plain .NET
					// list can be passed to the Java setter.
					IntPtr native_value = JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setLogList.(Ljava/util/List;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
						// Keeps the managed list reachable until the Java call has finished using
						// the reference made from it.
						GC.KeepAlive (value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for the canEqual override hook; its name matches the third Register
			/// argument on CanEqual below.
			/// </summary>
			static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
			{
				if (cb_canEqual_Ljava_lang_Object_ == null)
					cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
				return cb_canEqual_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java-to-managed path for canEqual: it resolves both the receiver and the argument to
			/// managed objects without taking ownership, then calls the virtual CanEqual.
			/// </summary>
			static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CanEqual (p0);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishLogDataList']/method[@name='canEqual' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
			public virtual unsafe bool CanEqual (global::Java.Lang.Object p0)
			{
				// Key in the form "member.signature": Z marks a boolean return and the argument is
				// a java.lang.Object.
				const string __id = "canEqual.(Ljava/lang/Object;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null managed argument becomes a null Java reference, IntPtr.Zero.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps p0, and so its handle, from being collected or finalized while Java is
					// still using the raw handle.
					GC.KeepAlive (p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishTideAppDateCallback']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishTideAppDateCallback", DoNotGenerateAcw=true)]
		internal partial class IFishTideAppDateCallbackInvoker : global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IFishTideAppDateCallback {

			/// <summary>
			/// Peer members for the Java callback interface type. The invoker uses them only for
			/// the interface class handle and the managed peer type; calls go through JNIEnv with
			/// method IDs.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishTideAppDateCallback", typeof (IFishTideAppDateCallbackInvoker));

			/// <summary>
			/// A global reference to the wrapped object's concrete runtime class, not the
			/// interface. Method IDs are looked up against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// The interface's class handle, used only by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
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
				// Returns the concrete class of this instance, held in class_ref, rather than the
				// interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Resolves a raw handle to the callback interface through the runtime's peer lookup,
			/// using the ownership mode the caller gives.
			/// </summary>
			public static new global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IFishTideAppDateCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IFishTideAppDateCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle whose object does not implement
			/// the interface fails with InvalidCastException, naming both types, before any wrapper
			/// state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.xamarin.WatchIFReceptor.FishTideAppDateCallback"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base releases the object handle. Zeroing
			/// it means a second Dispose does not delete the reference again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFishTideAppDateCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid during the current
				// JNI frame. It is promoted to a global reference so the wrapper can keep it, and
				// then the local reference is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached method ID for the callback, per instance; zero means it has not been looked
			/// up yet.
			/// </summary>
			IntPtr id_onTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.FishTideAppDateCallback']/method[@name='onTideAppDateResults' and count(parameter)=7 and parameter[1][@type='java.util.Date'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='java.util.Date'] and parameter[7][@type='java.util.Date']]"
			public unsafe void OnTideAppDateResults (global::Java.Util.Date p0, int p1, int p2, int p3, bool p4, global::Java.Util.Date p5, global::Java.Util.Date p6)
			{
				// Looked up once against the concrete class. The signature is a Date, three ints,
				// a boolean, two Dates and a void return, and it must match the Java declaration
				// exactly or the lookup fails.
				if (id_onTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
					id_onTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "onTideAppDateResults", "(Ljava/util/Date;IIIZLjava/util/Date;Ljava/util/Date;)V");
				// Seven argument slots, filled in the same order as the JNI signature; p0 goes in
				// slot 0, p6 in slot 6.
				JValue* __args = stackalloc JValue [7];
				// Object arguments pass their existing handles, and null becomes a null Java
				// reference. No new references are created here, so nothing has to be freed
				// afterwards.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				// Calls the Java implementation of the callback on the wrapped object, dispatching
				// virtually through the cached method ID.
				JNIEnv.CallVoidMethod (Handle, id_onTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_, __args);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the Java-to-managed direction of the tide-date callback; it
			/// stays null until the connector below first runs.
			/// </summary>
			static Delegate cb_onTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the marshalling delegate on first request. The cast's type name encodes the
			/// native shape: two pointers, then an object, three ints, a boolean and two objects,
			/// with a void return.
			/// </summary>
			static Delegate GetOnTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_Handler ()
			{
				if (cb_onTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_ == null)
					cb_onTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIZLL_V) n_OnTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_);
				return cb_onTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_;
			}

			/// <summary>
			/// Called from Java when a managed object implements the tide-date callback. It turns
			/// the three Date handles into managed wrappers and passes the ints and the boolean
			/// through unchanged.
			/// </summary>
			static void n_OnTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, bool p4, IntPtr native_p5, IntPtr native_p6)
			{
				// Looks up the managed implementation behind native__this; DoNotTransfer is used
				// because the reference belongs to the JNI caller.
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IFishTideAppDateCallback __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IFishTideAppDateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date p5 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p5, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date p6 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p6, JniHandleOwnership.DoNotTransfer);
				__this.OnTideAppDateResults (p0, p1, p2, p3, p4, p5, p6);
			}
#pragma warning restore 0169

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.IsDisplayedOutput']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$IsDisplayedOutput", DoNotGenerateAcw=true)]
		internal partial class IIsDisplayedOutputInvoker : global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IIsDisplayedOutput {

			/// <summary>
			/// Peer members for the display-state callback interface; as in the invoker above, they
			/// supply the class handle and managed type for checks.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$IsDisplayedOutput", typeof (IIsDisplayedOutputInvoker));

			/// <summary>
			/// A global reference to the concrete class of the wrapped object, used for method ID
			/// lookup and released in Dispose.
			/// </summary>
			IntPtr class_ref;
			static IntPtr java_class_ref {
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
				// Reports the instance's own concrete class, the same handle the method ID below
				// is resolved against.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Resolves a handle to the display-state interface through the runtime peer lookup,
			/// with the ownership mode the caller chooses.
			/// </summary>
			public static new global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IIsDisplayedOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IIsDisplayedOutput> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects, before construction finishes, any handle whose object does not
				// implement the interface; the exception message names the actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.xamarin.WatchIFReceptor.IsDisplayedOutput"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once and clears it, so a repeated Dispose does not
			/// delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IIsDisplayedOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Same pattern as the tide-date invoker: the short-lived local class reference is
				// promoted to a global one, then the local reference is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Per-instance method ID cache for setIsDisplayed; zero until the first call.
			/// </summary>
			IntPtr id_setIsDisplayed_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.IsDisplayedOutput']/method[@name='setIsDisplayed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			public unsafe void SetIsDisplayed (bool p0)
			{
				// Signature "(Z)V": a single boolean argument and no return value.
				if (id_setIsDisplayed_Z == IntPtr.Zero)
					id_setIsDisplayed_Z = JNIEnv.GetMethodID (class_ref, "setIsDisplayed", "(Z)V");
				// A boolean goes into the JValue slot by value, so no reference needs to be freed
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setIsDisplayed_Z, __args);
			}
#pragma warning restore 0169

			static Delegate cb_setIsDisplayed_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector that builds and caches the delegate Java invokes for setIsDisplayed on a
			/// managed implementation.
			/// </summary>
			static Delegate GetSetIsDisplayed_ZHandler ()
			{
				if (cb_setIsDisplayed_Z == null)
					cb_setIsDisplayed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsDisplayed_Z);
				return cb_setIsDisplayed_Z;
			}

			/// <summary>
			/// Resolves the managed implementation from the caller-owned handle and forwards the
			/// flag to its SetIsDisplayed.
			/// </summary>
			static void n_SetIsDisplayed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IIsDisplayedOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IIsDisplayedOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetIsDisplayed (p0);
			}
#pragma warning restore 0169

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$TideData", DoNotGenerateAcw=true)]
		public partial class TideData : global::Java.Lang.Object {

			/// <summary>
			/// Cached marshalling delegates for the Java-to-managed direction of TideData members;
			/// each stays null until its connector first asks for it.
			/// </summary>
			static Delegate cb_setDstStatus_Z;
			static Delegate cb_getHighTideHour;
			static Delegate cb_setHighTideHour_I;
			static Delegate cb_getHighTideMinute;
			static Delegate cb_setHighTideMinute_I;
			static Delegate cb_getLatitude;
			static Delegate cb_setLatitude_D;
			static Delegate cb_getLongitude;
			static Delegate cb_setLongitude_D;
			static Delegate cb_getPortId;
			static Delegate cb_setPortId_I;
			static Delegate cb_getPortListId;
			static Delegate cb_setPortListId_I;
			static Delegate cb_getTimeDiff;
			static Delegate cb_setTimeDiff_J;
			static Delegate cb_canEqual_Ljava_lang_Object_;

			/// <summary>
			/// The static handle of the TideData Java class, taken from the peer members. The new
			/// modifier hides the inherited member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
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
				// Always the TideData class itself, so calls made through the peer members resolve
				// against this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java TideData instance, taking the handle with the ownership mode
			/// the caller gives, without creating a new Java object.
			/// </summary>
			protected TideData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/constructor[@name='WatchIFReceptor.TideData' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe TideData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means this wrapper is already bound to a Java
				// instance, so a second Java object is not created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() is passed so that a managed subclass gets an instance of its own
					// Java type. The handle is bound before FinishCreateInstance runs the
					// no-argument Java constructor on the new object.
					global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/field[@name='cityName']"
			static Delegate cb_getCityName;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the CityName getter's Register attribute; it caches the delegate
			/// that Java uses to reach an overriding getter.
			/// </summary>
			static Delegate GetGetCityNameHandler ()
			{
				if (cb_getCityName == null)
					cb_getCityName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCityName);
				return cb_getCityName;
			}

			/// <summary>
			/// Java-to-managed getter: it reads the managed CityName and returns a new Java string
			/// local reference to the caller.
			/// </summary>
			static IntPtr n_GetCityName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CityName);
			}
#pragma warning restore 0169

			static Delegate cb_setCityName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCityName_Ljava_lang_String_Handler ()
			{
				if (cb_setCityName_Ljava_lang_String_ == null)
					cb_setCityName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCityName_Ljava_lang_String_);
				return cb_setCityName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed setter: it copies the caller's Java string into a .NET string
			/// without taking ownership of the reference, then assigns it through the virtual
			/// property.
			/// </summary>
			static void n_SetCityName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string value = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CityName = value;
			}
#pragma warning restore 0169

			/// <summary>
			/// The city name, read and written through the Java getCityName and setCityName
			/// methods.
			/// </summary>
			public virtual unsafe string CityName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/method[@name='getCityName' and count(parameter)=0]"
				[Register ("getCityName", "()Ljava/lang/String;", "GetGetCityNameHandler")]
				get {
					 {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCityName.()Ljava/lang/String;", this, null);
						// The returned local reference is released after the text has been copied
						// into a .NET string.
						return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/method[@name='setCityName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCityName", "(Ljava/lang/String;)V", "GetSetCityName_Ljava_lang_String_Handler")]
				set {
					// A new Java string local reference, owned here and deleted in the finally
					// block below.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setCityName.(Ljava/lang/String;)V", this, __args);
					} finally {
						// Frees the string reference whether or not the Java setter throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			} // Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/field[@name='date']"
			/// <summary>
			/// Delegate cache for the Java-to-managed getDate path; null until GetGetDateHandler
			/// first runs.
			/// </summary>
			static Delegate cb_getDate;
#pragma warning disable 0169
			static Delegate GetGetDateHandler ()
			{
				if (cb_getDate == null)
					cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
				return cb_getDate;
			}

			/// <summary>
			/// Returns a new local reference to the Java Date that the managed Date property
			/// produces, for the Java caller.
			/// </summary>
			static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

			/// <summary>
			/// Wraps the caller's Date handle without taking ownership and assigns it through the
			/// virtual setter.
			/// </summary>
			static void n_SetDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Date = value;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Date property works with Java.Util.Date, not System.DateTime, so no conversion
			/// happens in either direction.
			/// </summary>
			public virtual unsafe global::Java.Util.Date Date {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/method[@name='getDate' and count(parameter)=0]"
				[Register ("getDate", "()Ljava/util/Date;", "GetGetDateHandler")]
				get {
					 {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.()Ljava/util/Date;", this, null);
						// Takes ownership of the returned local reference while mapping it to a
						// managed Date wrapper.
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/method[@name='setDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
				[Register ("setDate", "(Ljava/util/Date;)V", "GetSetDate_Ljava_util_Date_Handler")]
				set {
					// No new reference is made because value is already a Java object. The finally
					// block only has to keep value alive.
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(Ljava/util/Date;)V", this, __args);
					} finally {
						// Keeps the Date wrapper reachable until Java has finished with its
						// handle.
						GC.KeepAlive (value);
					}
				}
			} // Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/field[@name='dstDiff']"
			/// <summary>
			/// Delegate cache for the Java-to-managed getDstDiff path.
			/// </summary>
			static Delegate cb_getDstDiff;
#pragma warning disable 0169
			static Delegate GetGetDstDiffHandler ()
			{
				if (cb_getDstDiff == null)
					cb_getDstDiff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDstDiff);
				return cb_getDstDiff;
			}

			/// <summary>
			/// Returns the managed DstDiff as a plain int; primitives cross JNI by value, so there
			/// are no references to manage.
			/// </summary>
			static int n_GetDstDiff (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DstDiff;
			}
#pragma warning restore 0169

			static Delegate cb_setDstDiff_I;
#pragma warning disable 0169
			static Delegate GetSetDstDiff_IHandler ()
			{
				if (cb_setDstDiff_I == null)
					cb_setDstDiff_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDstDiff_I);
				return cb_setDstDiff_I;
			}

			/// <summary>
			/// Forwards Java's int argument to the managed DstDiff setter unchanged.
			/// </summary>
			static void n_SetDstDiff_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DstDiff = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// An int read and written through Java's getDstDiff and setDstDiff; "I" in the
			/// signatures marks the JNI int type.
			/// </summary>
			public virtual unsafe int DstDiff {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/method[@name='getDstDiff' and count(parameter)=0]"
				[Register ("getDstDiff", "()I", "GetGetDstDiffHandler")]
				get {
					 {
						int __result = _members.InstanceMethods.InvokeVirtualInt32Method ("getDstDiff.()I", this, null);
						return __result;
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/method[@name='setDstDiff' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setDstDiff", "(I)V", "GetSetDstDiff_IHandler")]
				set {
					// The int goes into the argument slot by value, so this setter needs no
					// try/finally.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDstDiff.(I)V", this, __args);
				}
			} // Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/field[@name='dstRule']"
			/// <summary>
			/// Delegate cache for the Java-to-managed getDstRule path.
			/// </summary>
			static Delegate cb_getDstRule;
#pragma warning disable 0169
			static Delegate GetGetDstRuleHandler ()
			{
				if (cb_getDstRule == null)
					cb_getDstRule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDstRule);
				return cb_getDstRule;
			}

			/// <summary>
			/// Returns the managed DstRule to Java as a plain int.
			/// </summary>
			static int n_GetDstRule (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DstRule;
			}
#pragma warning restore 0169

			static Delegate cb_setDstRule_I;
#pragma warning disable 0169
			static Delegate GetSetDstRule_IHandler ()
			{
				if (cb_setDstRule_I == null)
					cb_setDstRule_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDstRule_I);
				return cb_setDstRule_I;
			}

			/// <summary>
			/// Forwards Java's int argument to the managed DstRule setter.
			/// </summary>
			static void n_SetDstRule_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DstRule = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// An int read and written through Java's getDstRule and setDstRule, passed by value
			/// both ways.
			/// </summary>
			public virtual unsafe int DstRule {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/method[@name='getDstRule' and count(parameter)=0]"
				[Register ("getDstRule", "()I", "GetGetDstRuleHandler")]
				get {
					 {
						int __result = _members.InstanceMethods.InvokeVirtualInt32Method ("getDstRule.()I", this, null);
						return __result;
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/method[@name='setDstRule' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setDstRule", "(I)V", "GetSetDstRule_IHandler")]
				set {
					// A single stack slot holds the int; no JNI references are created.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDstRule.(I)V", this, __args);
				}
			} // Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TideData']/field[@name='dstStatus']"
			/// <summary>
			/// Delegate cache for the Java-to-managed boolean getter. Its Java name starts with
			/// "is", while the managed property is DstStatus.
			/// </summary>
			static Delegate cb_isDstStatus;
#pragma warning disable 0169
			static Delegate GetIsDstStatusHandler ()
			{
				if (cb_isDstStatus == null)
					cb_isDstStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDstStatus);
				return cb_isDstStatus;
			}

			/// <summary>
			/// Returns the managed DstStatus to Java as a boolean, the "Z" type in JNI.
			/// </summary>
			static bool n_IsDstStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DstStatus;
			}
#pragma warning restore 0169
		}
	}
}
