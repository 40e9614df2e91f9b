/*
 * Exposes a Java object from the com.dordario.eventlogger package to .NET, so that each property
 * or method here forwards to the Java method of the same name through JNI, converting strings and
 * enum objects between managed and Java form. Managed-to-Java calls resolve their target through
 * the shared _members table, using the "name.signature" id each one declares. The static n_*
 * methods carry calls the other way: when Java calls a method that a managed subclass overrides,
 * the delegate cached by the matching Get*Handler finds the managed peer and calls the managed
 * member. The nested ConnectionState wraps a Java enum whose constants, lookups and properties are
 * read from Java on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Eventlogger
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo']"
	[global::Android.Runtime.Register ("com/dordario/eventlogger/DordarioEventLogWatchInfo", DoNotGenerateAcw=true)]
	public class DordarioEventLogWatchInfo : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class; `new` hides the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this wrapper's Java class handle to the Java.Lang.Object base, taken from the
		/// same _members table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with that Java class; because _members is bound to
		/// DordarioEventLogWatchInfo, a managed subclass still reports this type here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object: transfer says whether this wrapper takes over the
		/// given JNI reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer). The
		/// runtime uses it when it needs a managed peer for a Java instance, as in the GetObject
		/// calls of the n_* callbacks.
		/// </summary>
		protected DordarioEventLogWatchInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Callback delegates, one per Java method that a managed subclass may override; each is
		/// built on first use by its Get*Handler and then reused.
		/// </summary>
		static Delegate cb_getConnectionReason;
		static Delegate cb_setConnectionReason_Ljava_lang_String_;
		static Delegate cb_getIdentifier;
		static Delegate cb_getName;
		static Delegate cb_getConnectionState;
		static Delegate cb_serialize;
		static Delegate cb_setConnectionState_Lcom_dordario_eventlogger_DordarioEventLogWatchInfo_ConnectionState_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo']/constructor[@name='DordarioEventLogWatchInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DordarioEventLogWatchInfo (string identifier, string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor signature with two java.lang.String parameters and a void return, used
			// to find the Java constructor.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			// A non-zero Handle means the Java object already exists and this managed object is
			// being attached to it as its peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new JNI local reference; the finally block deletes both
			// whether or not construction throws.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			IntPtr native_name = JNIEnv.NewString (name);
			// The argument block lives on the stack, so it is valid only for the calls inside this
			// try block.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (native_name);
				// The Java class is chosen from the runtime type, not from
				// DordarioEventLogWatchInfo, so a managed subclass gets its own registered Java
				// type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new Java object arrives as a local reference, and TransferLocalRef gives
				// SetHandle ownership of it, so it must not be deleted separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the creation StartCreateInstance began; it runs after SetHandle
				// because it works through this object's handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The argument strings are needed only for the constructor call, so their local
				// references are released here on every path.
				JNIEnv.DeleteLocalRef (native_identifier);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Entry point for a Java call to getConnectionReason when a managed subclass overrides
		/// ConnectionReason: it finds the managed peer of the Java receiver and returns the
		/// property's value as a new Java string local reference, which JNI hands back to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetConnectionReason (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller; the lookup must
			// neither take nor release it.
			global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionReason);
		}

		/// <summary>
		/// Named in the getter's Register attribute and used when native methods are registered for
		/// a managed subclass; the delegate is cached in cb_getConnectionReason so later requests
		/// reuse it.
		/// </summary>
		static Delegate GetGetConnectionReasonHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so that a managed exception
			// raised inside it is handled by the runtime instead of crossing the JNI boundary.
			if (cb_getConnectionReason == null)
				cb_getConnectionReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionReason);
			return cb_getConnectionReason;
		}

		/// <summary>
		/// Entry point for a Java call to setConnectionReason: the incoming Java string is read
		/// into a managed string without taking its reference, then assigned through the virtual
		/// property so the subclass override runs.
		/// </summary>
		static void n_SetConnectionReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionReason)
		{
			global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string connectionReason = JNIEnv.GetString (native_connectionReason, JniHandleOwnership.DoNotTransfer);
			__this.ConnectionReason = connectionReason;
		}

		static Delegate GetSetConnectionReason_Ljava_lang_String_Handler ()
		{
			if (cb_setConnectionReason_Ljava_lang_String_ == null)
				cb_setConnectionReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConnectionReason_Ljava_lang_String_);
			return cb_setConnectionReason_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo']/method[@name='getConnectionReason' and count(parameter)=0]"
		public unsafe virtual string ConnectionReason {
			// Register ties this getter to the Java method and names the handler to use when a
			// subclass overrides it.
			[Register ("getConnectionReason", "()Ljava/lang/String;", "GetGetConnectionReasonHandler")]
			get {
				const string __id = "getConnectionReason.()Ljava/lang/String;";
				try {
					// _members picks the dispatch: when the runtime type is
					// DordarioEventLogWatchInfo itself it makes a normal virtual Java call, and
					// for a managed subclass it calls the Java implementation non-virtually so the
					// call cannot loop back into the managed override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is a local reference owned by this call; TransferLocalRef turns
					// it into a managed string and deletes the reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setConnectionReason", "(Ljava/lang/String;)V", "GetSetConnectionReason_Ljava_lang_String_Handler")]
			set {
				const string __id = "setConnectionReason.(Ljava/lang/String;)V";
				// value becomes a JNI local string for the duration of the call and is released in
				// finally even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as n_GetConnectionReason: returns the managed Identifier value to Java as a
		/// new local string.
		/// </summary>
		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}

		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo']/method[@name='getIdentifier' and count(parameter)=0]"
		public unsafe virtual string Identifier {
			// Identifier and Name bind only a getter, so neither has a setter callback or a
			// managed setter.
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo']/method[@name='getName' and count(parameter)=0]"
		public unsafe virtual string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Entry point for a Java call to getConnectionState: ToLocalJniHandle gives Java a new
		/// local reference to the enum object held by the managed wrapper, so Java does not share
		/// the wrapper's own reference.
		/// </summary>
		static IntPtr n_GetConnectionState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetConnectionState ());
		}

		static Delegate GetGetConnectionStateHandler ()
		{
			if (cb_getConnectionState == null)
				cb_getConnectionState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionState);
			return cb_getConnectionState;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo']/method[@name='getConnectionState' and count(parameter)=0]"
		[Register ("getConnectionState", "()Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;", "GetGetConnectionStateHandler")]
		public unsafe virtual global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState GetConnectionState ()
		{
			const string __id = "getConnectionState.()Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Maps the returned Java enum object to its ConnectionState wrapper, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lets a managed override of Serialize supply the string that the Java caller receives.
		/// </summary>
		static IntPtr n_Serialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Serialize ());
		}

		static Delegate GetSerializeHandler ()
		{
			if (cb_serialize == null)
				cb_serialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Serialize);
			return cb_serialize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo']/method[@name='serialize' and count(parameter)=0]"
		[Register ("serialize", "()Ljava/lang/String;", "GetSerializeHandler")]
		public unsafe virtual string Serialize ()
		{
			const string __id = "serialize.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Entry point for a Java call to setConnectionState: the receiver and the argument are
		/// both borrowed references, so each is wrapped with DoNotTransfer before the virtual
		/// SetConnectionState is called.
		/// </summary>
		static void n_SetConnectionState_Lcom_dordario_eventlogger_DordarioEventLogWatchInfo_ConnectionState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionState)
		{
			global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState connectionState = global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState> (native_connectionState, JniHandleOwnership.DoNotTransfer);
			__this.SetConnectionState (connectionState);
		}

		static Delegate GetSetConnectionState_Lcom_dordario_eventlogger_DordarioEventLogWatchInfo_ConnectionState_Handler ()
		{
			if (cb_setConnectionState_Lcom_dordario_eventlogger_DordarioEventLogWatchInfo_ConnectionState_ == null)
				cb_setConnectionState_Lcom_dordario_eventlogger_DordarioEventLogWatchInfo_ConnectionState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConnectionState_Lcom_dordario_eventlogger_DordarioEventLogWatchInfo_ConnectionState_);
			return cb_setConnectionState_Lcom_dordario_eventlogger_DordarioEventLogWatchInfo_ConnectionState_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo']/method[@name='setConnectionState' and count(parameter)=1 and parameter[1][@type='com.dordario.eventlogger.DordarioEventLogWatchInfo.ConnectionState']]"
		[Register ("setConnectionState", "(Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;)V", "GetSetConnectionState_Lcom_dordario_eventlogger_DordarioEventLogWatchInfo_ConnectionState_Handler")]
		public unsafe virtual void SetConnectionState (global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState connectionState)
		{
			const string __id = "setConnectionState.(Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connectionState is sent to Java as a null reference (IntPtr.Zero) instead
				// of being dereferenced for its Handle.
				__args [0] = new JniArgumentValue ((connectionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until the JNI call returns, so the collector cannot
				// finalize it and release the handle still held in __args.
				global::System.GC.KeepAlive (connectionState);
			}
		}

		/// <summary>
		/// Member table for this Java class; it resolves the method and constructor ids by the
		/// "name.signature" strings above, with DordarioEventLogWatchInfo as the declaring managed
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/eventlogger/DordarioEventLogWatchInfo", typeof (DordarioEventLogWatchInfo));
		/// <summary>
		/// Gives the base class and runtime this table, so subclasses resolve members through the
		/// same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']"
		[global::Android.Runtime.Register ("com/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState", DoNotGenerateAcw=true)]
		public sealed class ConnectionState : global::Java.Lang.Enum {
			/// <summary>
			/// Same role as the outer class_ref, for the enum's own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// internal, and the class is sealed: wrappers are made only around an existing Java
			/// reference, never by user subclassing.
			/// </summary>
			internal ConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState Unknown {
				get {
					// Reads the static UNKNOWN field from Java on every access and wraps the
					// returned local reference; the constants are not cached on the managed side.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/field[@name='DISCONNECTED']"
			[Register ("DISCONNECTED")]
			public static global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState Disconnected {
				get {
					// Same uncached static field read as Unknown, for DISCONNECTED.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState> (_members.StaticFields.GetObjectValue ("DISCONNECTED.Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/field[@name='CONNECTING']"
			[Register ("CONNECTING")]
			public static global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState Connecting {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState> (_members.StaticFields.GetObjectValue ("CONNECTING.Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/field[@name='CONNECTED']"
			[Register ("CONNECTED")]
			public static global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState Connected {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState> (_members.StaticFields.GetObjectValue ("CONNECTED.Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromValue", "(I)Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;", "")]
			public static unsafe global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState FromValue (int value)
			{
				// Static Java lookup from an int; which constant matches, and what an unmatched
				// value yields, are decided by the Java fromValue.
				const string __id = "fromValue.(I)Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);

					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/method[@name='fromValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromValue", "(Ljava/lang/String;)Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;", "")]
			public static unsafe global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState FromValue (string value)
			{
				const string __id = "fromValue.(Ljava/lang/String;)Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;";
				// The string argument is a local reference released in finally once the static
				// call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);

					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;", "")]
			public static unsafe global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState ValueOf (string name)
			{
				// Standard Java enum valueOf: it needs an exact constant name such as "CONNECTED",
				// and an unknown name raises Java's IllegalArgumentException, which reaches the
				// caller as an exception.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);

					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;", "")]
			public static unsafe global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState[] Values ()
			{
				const string __id = "values.()[Lcom/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray turns the Java array from values() into a managed ConnectionState[]
					// with one wrapper per element and releases the array reference.
					return (global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dordario.Eventlogger.DordarioEventLogWatchInfo.ConnectionState));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/method[@name='getDesc' and count(parameter)=0]"
			public unsafe string Desc {
				[Register ("getDesc", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getDesc.()Ljava/lang/String;";
					try {
						// InvokeAbstractObjectMethod always dispatches virtually; with
						// ConnectionState sealed there is no managed override to avoid, and the
						// empty handler name in Register means Java has no callback into it.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.eventlogger']/class[@name='DordarioEventLogWatchInfo.ConnectionState']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					try {
						// A primitive int comes back directly, so there is no JNI reference to
						// release.
						var __rm =  _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// The enum's own member table, bound to the nested Java class name ending in
			/// $ConnectionState.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/eventlogger/DordarioEventLogWatchInfo$ConnectionState", typeof (ConnectionState));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		}
	}
}
