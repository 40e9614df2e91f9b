/*
 * Wraps the Java class com/autonavi/amap/mapcore/MsgProcessor so managed code can call its four
 * instance methods and managed subclasses can override them. Each virtual method calls the Java
 * method through _members, using a name-plus-signature key. Each Get...Handler, named in the
 * method's Register attribute, builds a delegate around the matching static n_ method, then caches
 * and reuses it. That n_ method turns the Java this and its arguments into managed values and
 * calls the virtual method. String arguments cross as Java strings that are created before the
 * call and released after it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MsgProcessor']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/MsgProcessor", DoNotGenerateAcw=true)]
	public class MsgProcessor : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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

		protected MsgProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MsgProcessor']/constructor[@name='MsgProcessor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MsgProcessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the peer already has one, as when Java constructed
			// it first.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference
			  __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaching the handle before FinishCreateInstance lets callbacks made by the Java
			// constructor reach this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_nativeCall;
#pragma warning disable 0169
		static Delegate GetNativeCallHandler ()
		{
			// The delegate is built on the first request and stored in the static field, so later
			// lookups return the same instance.
			if (cb_nativeCall == null)
				cb_nativeCall = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NativeCall);
			return cb_nativeCall;
		}

		static void n_NativeCall (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JNI caller;
			// GetObject returns the managed peer mapped to that Java object.
			global::Com.Autonavi.Amap.Mapcore.MsgProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MsgProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so an override in a managed subclass runs
			// when Java calls nativeCall.
			__this.NativeCall ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MsgProcessor']/method[@name='nativeCall' and count(parameter)=0]"
		[Register ("nativeCall", "()V", "GetNativeCallHandler")]
		public virtual unsafe void NativeCall ()
		{
			const string __id = "nativeCall.()V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// InvokeVirtualVoidMethod makes a virtual call when this is exactly MsgProcessor, and
			// a nonvirtual call on a subclass. Calling base.NativeCall() from an override
			// therefore reaches the Java method instead of looping back through n_NativeCall.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_nativeInit_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNativeInit_ILjava_lang_String_Handler ()
		{
			if (cb_nativeInit_ILjava_lang_String_ == null)
				cb_nativeInit_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_NativeInit_ILjava_lang_String_);
			return cb_nativeInit_ILjava_lang_String_;
		}

		static void n_NativeInit_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.Amap.Mapcore.MsgProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MsgProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// caller's reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NativeInit (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MsgProcessor']/method[@name='nativeInit' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("nativeInit", "(ILjava/lang/String;)V", "GetNativeInit_ILjava_lang_String_Handler")]
		public virtual unsafe void NativeInit (int p0, string p1)
		{
			const string __id = "nativeInit.(ILjava/lang/String;)V";
			// The Java string is a local reference. The finally block deletes it whether or not
			// the call throws, so repeated calls don't pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The same virtual-or-nonvirtual choice as in NativeCall applies, so
				// base.NativeInit in an override reaches Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_nativeInitMsg;
#pragma warning disable 0169
		static Delegate GetNativeInitMsgHandler ()
		{
			// Same lazy, cached creation as the other handlers, here for the parameterless
			// nativeInitMsg callback.
			if (cb_nativeInitMsg == null)
				cb_nativeInitMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NativeInitMsg);
			return cb_nativeInitMsg;
		}

		static void n_NativeInitMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.MsgProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MsgProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NativeInitMsg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MsgProcessor']/method[@name='nativeInitMsg' and count(parameter)=0]"
		[Register ("nativeInitMsg", "()V", "GetNativeInitMsgHandler")]
		public virtual unsafe void NativeInitMsg ()
		{
			const string __id = "nativeInitMsg.()V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_nativeMsgProcessor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNativeMsgProcessor_Ljava_lang_String_Handler ()
		{
			if (cb_nativeMsgProcessor_Ljava_lang_String_ == null)
				cb_nativeMsgProcessor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NativeMsgProcessor_Ljava_lang_String_);
			return cb_nativeMsgProcessor_Ljava_lang_String_;
		}

		static void n_NativeMsgProcessor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.MsgProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.MsgProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in the nativeInit callback, the string argument is copied into a managed string,
			// and the Java caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NativeMsgProcessor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MsgProcessor']/method[@name='nativeMsgProcessor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("nativeMsgProcessor", "(Ljava/lang/String;)V", "GetNativeMsgProcessor_Ljava_lang_String_Handler")]
		public virtual unsafe void NativeMsgProcessor (string p0)
		{
			const string __id = "nativeMsgProcessor.(Ljava/lang/String;)V";
			// Created before the try, so the finally block only ever deletes a reference that was
			// made.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// One JniPeerMembers per class, keyed by the Java class name. It looks up the class and
		/// each method ID by the name.signature keys above and caches them. ThresholdClass,
		/// class_ref and JniPeerMembers all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/MsgProcessor", typeof (MsgProcessor));
	}
}
