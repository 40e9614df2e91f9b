/*
 * Wraps a Java timeline record so managed code can use it, and lets managed subclasses override
 * its methods. Each property getter, setter and CanEqual forwards to the Java method with the same
 * name through JNI, looked up by a "name.signature" string. Java strings, Date and Location
 * results become managed objects. In the other direction, each Get…Handler builds and caches a
 * delegate to an n_ callback. When Java calls a method that a managed subclass overrides, the
 * callback finds the managed peer, calls the virtual member, and turns any object result back into
 * a JNI handle. All of these share the one static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']"
	[global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/domain/model/MyActivityTimeLineModel", DoNotGenerateAcw=true)]
	public class MyActivityTimeLineModel : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class lookup for the registered type name. It is shared by every instance
		/// and every member below, and it caches method IDs under their "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/model/MyActivityTimeLineModel", typeof (MyActivityTimeLineModel));

		/// <summary>
		/// Returns the raw JNI class handle of the registered type; `new` hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so calls made through the
		/// base resolve against this registered type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the JNI class this binding is declared for, the same handle that class_ref
		/// returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for, which is this class and not a
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether it takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected MyActivityTimeLineModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/constructor[@name='MyActivityTimeLineModel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe MyActivityTimeLineModel (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this object, so creating
			// another would leave two Java instances for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer is on the stack and lives only for this constructor call,
				// which is all the JNI calls below need.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Passing GetType() rather than this class lets the runtime use the Java class
				// registered for the actual managed type when a subclass is being constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance runs; TransferLocalRef makes
				// the peer take over the local reference returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun by StartCreateInstance with the same "(I)V"
				// signature and the same argument buffer.
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Stays null until the runtime first asks for the AltitudeString handler, then holds that
		/// one delegate for later requests.
		/// </summary>
		static Delegate cb_getAltitudeString;
		/// <summary>
		/// Named in the Register attribute of the AltitudeString getter; the runtime calls it to
		/// obtain the native entry point for a managed subclass that overrides that getter.
		/// </summary>
		static Delegate GetGetAltitudeStringHandler ()
		{
			if (cb_getAltitudeString == null)
				cb_getAltitudeString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAltitudeString);
			return cb_getAltitudeString;
		}

		/// <summary>
		/// Entry point for Java calls to getAltitudeString. DoNotTransfer is used because
		/// native__this belongs to the Java caller. The result is handed back as a new local Java
		/// string reference.
		/// </summary>
		static IntPtr n_GetAltitudeString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property means a subclass override of AltitudeString
			// supplies the string Java receives.
			return JNIEnv.NewString (__this.AltitudeString);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getAltitudeString' and count(parameter)=0]"
		public virtual unsafe string AltitudeString {
			[Register ("getAltitudeString", "()Ljava/lang/String;", "GetGetAltitudeStringHandler")]
			get {
				try {
					// Passes null arguments because the Java method takes none; the returned
					// reference is a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAltitudeString.()Ljava/lang/String;", this, null);
					// Copies the Java string into a managed string; TransferLocalRef releases the
					// local reference after the copy.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the DateTime getter callback, created on first request.
		/// </summary>
		static Delegate cb_getDateTime;
		static Delegate GetGetDateTimeHandler ()
		{
			if (cb_getDateTime == null)
				cb_getDateTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDateTime);
			return cb_getDateTime;
		}

		/// <summary>
		/// Returns the long unchanged, since a JNI long needs no handle conversion.
		/// </summary>
		static long n_GetDateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Inside this class the name DateTime resolves to this long property, not
			// System.DateTime, so the system type would have to be written in full here.
			return __this.DateTime;
		}

		/// <summary>
		/// Cached delegate for the DateTime setter callback; kept apart from cb_getDateTime because
		/// the setter has its own "(J)V" signature.
		/// </summary>
		static Delegate cb_setDateTime_J;
		static Delegate GetSetDateTime_JHandler ()
		{
			if (cb_setDateTime_J == null)
				cb_setDateTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDateTime_J);
			return cb_setDateTime_J;
		}

		/// <summary>
		/// Java calls setDateTime on a managed subclass through here; p0 arrives as a plain 64-bit
		/// value.
		/// </summary>
		static void n_SetDateTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DateTime = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getDateTime' and count(parameter)=0]"
		public virtual unsafe long DateTime {
			[Register ("getDateTime", "()J", "GetGetDateTimeHandler")]
			get {
				try {
					// The Java long comes back as a C# long, with no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getDateTime.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// The setter has its own Register attribute and handler, so a subclass may override
			// reading and writing independently.
			[Register ("setDateTime", "(J)V", "GetSetDateTime_JHandler")]
			set {
				try {
					// A one-slot argument buffer carries value to the Java setter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Void call; no result to convert.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDateTime.(J)V", this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the DistanceString getter callback.
		/// </summary>
		static Delegate cb_getDistanceString;
		static Delegate GetGetDistanceStringHandler ()
		{
			if (cb_getDistanceString == null)
				cb_getDistanceString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDistanceString);
			return cb_getDistanceString;
		}

		/// <summary>
		/// Same path as n_GetAltitudeString: find the peer, read the virtual property, return a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetDistanceString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DistanceString);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getDistanceString' and count(parameter)=0]"
		public virtual unsafe string DistanceString {
			[Register ("getDistanceString", "()Ljava/lang/String;", "GetGetDistanceStringHandler")]
			get {
				try {
					// No setter is bound for DistanceString, so managed code can only read this
					// text.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDistanceString.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Event getter callback.
		/// </summary>
		static Delegate cb_getEvent;
		static Delegate GetGetEventHandler ()
		{
			if (cb_getEvent == null)
				cb_getEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEvent);
			return cb_getEvent;
		}

		/// <summary>
		/// Returns the int unchanged to Java.
		/// </summary>
		static int n_GetEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Event;
		}

		/// <summary>
		/// Cached delegate for the Event setter callback.
		/// </summary>
		static Delegate cb_setEvent_I;
		static Delegate GetSetEvent_IHandler ()
		{
			if (cb_setEvent_I == null)
				cb_setEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetEvent_I);
			return cb_setEvent_I;
		}

		/// <summary>
		/// Writes through the virtual Event property so a subclass setter override sees Java's
		/// value.
		/// </summary>
		static void n_SetEvent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Event = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getEvent' and count(parameter)=0]"
		public virtual unsafe int Event {
			[Register ("getEvent", "()I", "GetGetEventHandler")]
			get {
				try {
					// Reads the Java int with a virtual call to getEvent.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEvent.()I", this, null);
					return __rm;
				} finally {
				}
			}
			// Sends value to setEvent with signature "(I)V".
			[Register ("setEvent", "(I)V", "GetSetEvent_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvent.(I)V", this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the Highest getter callback; the Java name isHighest becomes the
		/// property Highest.
		/// </summary>
		static Delegate cb_isHighest;
		static Delegate GetIsHighestHandler ()
		{
			if (cb_isHighest == null)
				cb_isHighest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHighest);
			return cb_isHighest;
		}

		/// <summary>
		/// Returns the bool that the virtual Highest getter produces to the Java caller.
		/// </summary>
		static bool n_IsHighest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Highest;
		}

		/// <summary>
		/// Cached delegate for the Highest setter callback.
		/// </summary>
		static Delegate cb_setHighest_Z;
		static Delegate GetSetHighest_ZHandler ()
		{
			if (cb_setHighest_Z == null)
				cb_setHighest_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHighest_Z);
			return cb_setHighest_Z;
		}

		/// <summary>
		/// Stores Java's boolean through the virtual Highest setter.
		/// </summary>
		static void n_SetHighest_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Highest = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='isHighest' and count(parameter)=0]"
		public virtual unsafe bool Highest {
			[Register ("isHighest", "()Z", "GetIsHighestHandler")]
			get {
				try {
					// Reads the Java boolean from isHighest with signature "()Z".
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isHighest.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// Maps to setHighest, which takes a boolean and returns nothing.
			[Register ("setHighest", "(Z)V", "GetSetHighest_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The single boolean argument sits in the stack buffer filled above.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setHighest.(Z)V", this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the Icon getter callback.
		/// </summary>
		static Delegate cb_getIcon;
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIcon);
			return cb_getIcon;
		}

		/// <summary>
		/// Icon is read-only, so this class registers only this one callback for it.
		/// </summary>
		static int n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Icon;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getIcon' and count(parameter)=0]"
		public virtual unsafe int Icon {
			[Register ("getIcon", "()I", "GetGetIconHandler")]
			get {
				try {
					// Returns the int that getIcon produces on the Java side.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getIcon.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the Location getter callback.
		/// </summary>
		static Delegate cb_getLocation;
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Unlike the string callbacks, this returns the Location peer's reference as a local JNI
		/// handle instead of building a new Java object.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe global::Android.Locations.Location Location {
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocation.()Landroid/location/Location;", this, null);
					// Wraps the returned Java Location as a managed Android.Locations.Location;
					// TransferLocalRef hands the local reference to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the LocationText getter callback.
		/// </summary>
		static Delegate cb_getLocationText;
		static Delegate GetGetLocationTextHandler ()
		{
			if (cb_getLocationText == null)
				cb_getLocationText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationText);
			return cb_getLocationText;
		}

		/// <summary>
		/// Converts the managed LocationText into a fresh Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetLocationText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocationText);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getLocationText' and count(parameter)=0]"
		public virtual unsafe string LocationText {
			[Register ("getLocationText", "()Ljava/lang/String;", "GetGetLocationTextHandler")]
			get {
				try {
					// Calls getLocationText with no arguments and receives a local string
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocationText.()Ljava/lang/String;", this, null);
					// TransferLocalRef releases that reference once the string is copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the MyPointMemo getter callback.
		/// </summary>
		static Delegate cb_getMyPointMemo;
		static Delegate GetGetMyPointMemoHandler ()
		{
			if (cb_getMyPointMemo == null)
				cb_getMyPointMemo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMyPointMemo);
			return cb_getMyPointMemo;
		}

		/// <summary>
		/// Resolves the peer without taking over native__this, then returns MyPointMemo as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetMyPointMemo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MyPointMemo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getMyPointMemo' and count(parameter)=0]"
		public virtual unsafe string MyPointMemo {
			[Register ("getMyPointMemo", "()Ljava/lang/String;", "GetGetMyPointMemoHandler")]
			get {
				try {
					// Read-only; there is no setMyPointMemo registration here.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMyPointMemo.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the MyPointTitle getter callback.
		/// </summary>
		static Delegate cb_getMyPointTitle;
		static Delegate GetGetMyPointTitleHandler ()
		{
			if (cb_getMyPointTitle == null)
				cb_getMyPointTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMyPointTitle);
			return cb_getMyPointTitle;
		}

		/// <summary>
		/// Returns the title through the virtual property, so a subclass override controls what
		/// Java sees.
		/// </summary>
		static IntPtr n_GetMyPointTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MyPointTitle);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getMyPointTitle' and count(parameter)=0]"
		public virtual unsafe string MyPointTitle {
			[Register ("getMyPointTitle", "()Ljava/lang/String;", "GetGetMyPointTitleHandler")]
			get {
				try {
					// Uses the signature "()Ljava/lang/String;", the same shape as the other
					// string getters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMyPointTitle.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the NowStatus getter callback.
		/// </summary>
		static Delegate cb_getNowStatus;
		static Delegate GetGetNowStatusHandler ()
		{
			if (cb_getNowStatus == null)
				cb_getNowStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNowStatus);
			return cb_getNowStatus;
		}

		/// <summary>
		/// NowStatus is a 64-bit value on both sides and passes through unchanged.
		/// </summary>
		static long n_GetNowStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NowStatus;
		}

		/// <summary>
		/// Cached delegate for the NowStatus setter callback.
		/// </summary>
		static Delegate cb_setNowStatus_J;
		static Delegate GetSetNowStatus_JHandler ()
		{
			if (cb_setNowStatus_J == null)
				cb_setNowStatus_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetNowStatus_J);
			return cb_setNowStatus_J;
		}

		/// <summary>
		/// Stores the long that Java passes through the virtual NowStatus setter.
		/// </summary>
		static void n_SetNowStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NowStatus = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getNowStatus' and count(parameter)=0]"
		public virtual unsafe long NowStatus {
			[Register ("getNowStatus", "()J", "GetGetNowStatusHandler")]
			get {
				try {
					// Reads the Java long from getNowStatus.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getNowStatus.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Maps to setNowStatus with signature "(J)V".
			[Register ("setNowStatus", "(J)V", "GetSetNowStatus_JHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNowStatus.(J)V", this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the Time getter callback.
		/// </summary>
		static Delegate cb_getTime;
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Returns the long that the virtual Time property yields.
		/// </summary>
		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Time;
		}

		/// <summary>
		/// Cached delegate for the Time setter callback.
		/// </summary>
		static Delegate cb_setTime_J;
		static Delegate GetSetTime_JHandler ()
		{
			if (cb_setTime_J == null)
				cb_setTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTime_J);
			return cb_setTime_J;
		}

		/// <summary>
		/// Forwards Java's long to the virtual Time setter.
		/// </summary>
		static void n_SetTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Time = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getTime' and count(parameter)=0]"
		public virtual unsafe long Time {
			[Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				try {
					// Time and DateTime are separate Java getters, each with its own key.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getTime.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Maps to setTime with a single long argument.
			[Register ("setTime", "(J)V", "GetSetTime_JHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTime.(J)V", this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the TimeString getter callback.
		/// </summary>
		static Delegate cb_getTimeString;
		static Delegate GetGetTimeStringHandler ()
		{
			if (cb_getTimeString == null)
				cb_getTimeString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeString);
			return cb_getTimeString;
		}

		/// <summary>
		/// Returns TimeString as a new Java string reference.
		/// </summary>
		static IntPtr n_GetTimeString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TimeString);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getTimeString' and count(parameter)=0]"
		public virtual unsafe string TimeString {
			[Register ("getTimeString", "()Ljava/lang/String;", "GetGetTimeStringHandler")]
			get {
				try {
					// Calls getTimeString and receives a local string reference for the copy
					// below.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimeString.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the TimeStringStEd getter callback.
		/// </summary>
		static Delegate cb_getTimeStringStEd;
		static Delegate GetGetTimeStringStEdHandler ()
		{
			if (cb_getTimeStringStEd == null)
				cb_getTimeStringStEd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeStringStEd);
			return cb_getTimeStringStEd;
		}

		/// <summary>
		/// Same string conversion path as the other text getters, for TimeStringStEd.
		/// </summary>
		static IntPtr n_GetTimeStringStEd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TimeStringStEd);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getTimeStringStEd' and count(parameter)=0]"
		public virtual unsafe string TimeStringStEd {
			[Register ("getTimeStringStEd", "()Ljava/lang/String;", "GetGetTimeStringStEdHandler")]
			get {
				try {
					// The key string must match the Java method name exactly, including the StEd
					// suffix.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimeStringStEd.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the TimeZone getter callback.
		/// </summary>
		static Delegate cb_getTimeZone;
		static Delegate GetGetTimeZoneHandler ()
		{
			if (cb_getTimeZone == null)
				cb_getTimeZone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeZone);
			return cb_getTimeZone;
		}

		/// <summary>
		/// Inside this class TimeZone names this long property, which hides System.TimeZone; the
		/// value passes through as a plain long.
		/// </summary>
		static long n_GetTimeZone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeZone;
		}

		/// <summary>
		/// Cached delegate for the TimeZone setter callback.
		/// </summary>
		static Delegate cb_setTimeZone_J;
		static Delegate GetSetTimeZone_JHandler ()
		{
			if (cb_setTimeZone_J == null)
				cb_setTimeZone_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTimeZone_J);
			return cb_setTimeZone_J;
		}

		/// <summary>
		/// Stores Java's long through the virtual TimeZone setter.
		/// </summary>
		static void n_SetTimeZone_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TimeZone = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getTimeZone' and count(parameter)=0]"
		public virtual unsafe long TimeZone {
			[Register ("getTimeZone", "()J", "GetGetTimeZoneHandler")]
			get {
				try {
					// Reads the long from getTimeZone.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getTimeZone.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Maps to setTimeZone with signature "(J)V".
			[Register ("setTimeZone", "(J)V", "GetSetTimeZone_JHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeZone.(J)V", this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the TimeZonedDate getter callback.
		/// </summary>
		static Delegate cb_getTimeZonedDate;
		static Delegate GetGetTimeZonedDateHandler ()
		{
			if (cb_getTimeZonedDate == null)
				cb_getTimeZonedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeZonedDate);
			return cb_getTimeZonedDate;
		}

		/// <summary>
		/// Returns the managed Date wrapper's reference as a local JNI handle, as n_GetLocation
		/// does.
		/// </summary>
		static IntPtr n_GetTimeZonedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TimeZonedDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='getTimeZonedDate' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date TimeZonedDate {
			[Register ("getTimeZonedDate", "()Ljava/util/Date;", "GetGetTimeZonedDateHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimeZonedDate.()Ljava/util/Date;", this, null);
					// Yields a Java.Util.Date wrapper, not a System.DateTime; TransferLocalRef
					// hands the wrapper the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the ValidAltitude getter callback; isValidAltitude becomes the
		/// property ValidAltitude.
		/// </summary>
		static Delegate cb_isValidAltitude;
		static Delegate GetIsValidAltitudeHandler ()
		{
			if (cb_isValidAltitude == null)
				cb_isValidAltitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValidAltitude);
			return cb_isValidAltitude;
		}

		/// <summary>
		/// Returns the bool from the virtual ValidAltitude property.
		/// </summary>
		static bool n_IsValidAltitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidAltitude;
		}

		/// <summary>
		/// Cached delegate for the ValidAltitude setter callback.
		/// </summary>
		static Delegate cb_setValidAltitude_Z;
		static Delegate GetSetValidAltitude_ZHandler ()
		{
			if (cb_setValidAltitude_Z == null)
				cb_setValidAltitude_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetValidAltitude_Z);
			return cb_setValidAltitude_Z;
		}

		/// <summary>
		/// Stores Java's boolean through the virtual ValidAltitude setter.
		/// </summary>
		static void n_SetValidAltitude_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ValidAltitude = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='isValidAltitude' and count(parameter)=0]"
		public virtual unsafe bool ValidAltitude {
			[Register ("isValidAltitude", "()Z", "GetIsValidAltitudeHandler")]
			get {
				try {
					// Reads the boolean from isValidAltitude.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValidAltitude.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// Maps to setValidAltitude, which takes one boolean.
			[Register ("setValidAltitude", "(Z)V", "GetSetValidAltitude_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setValidAltitude.(Z)V", this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for the CanEqual callback; its name encodes the java.lang.Object
		/// parameter type.
		/// </summary>
		static Delegate cb_canEqual_Ljava_lang_Object_;
		static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
		{
			if (cb_canEqual_Ljava_lang_Object_ == null)
				cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
			return cb_canEqual_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so each is wrapped with DoNotTransfer and
		/// neither is released here.
		/// </summary>
		static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.MyActivityTimeLineModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual CanEqual so a managed override decides the answer Java receives.
			bool __ret = __this.CanEqual (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.domain.model']/class[@name='MyActivityTimeLineModel']/method[@name='canEqual' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
		public virtual unsafe bool CanEqual (global::Java.Lang.Object p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as a zero handle, that is, a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canEqual.(Ljava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle stays valid while
				// the call is using it.
				GC.KeepAlive (p0);
			}
		}

	}
}
