/*
 * Exposes a Java cell-state object to C# through JNI. Each property reads or writes the matching
 * Java field on every access, and IsValid, Key, KeyWithOutInterface and Clone call the Java
 * methods of the same names. A single static _members instance holds the Java class and resolves
 * field and method IDs from the string keys used throughout. The two public constructors create a
 * new Java object and bind it to this managed peer, while the protected one wraps a Java object
 * that already exists. Static n_ callbacks let Java reach C# overrides in managed subclasses, and
 * the Get…Handler methods named in the Register attributes build their delegates lazily.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Location.Common.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']"
	[global::Android.Runtime.Register ("com/amap/location/common/model/CellState", DoNotGenerateAcw=true)]
	public class CellState : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='I_CDMA_T']"
		[Register ("I_CDMA_T")]
		public const int ICdmaT = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='I_DEF_CGI_T']"
		[Register ("I_DEF_CGI_T")]
		public const int IDefCgiT = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='I_GSM_T']"
		[Register ("I_GSM_T")]
		public const int IGsmT = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='I_LTE_T']"
		[Register ("I_LTE_T")]
		public const int ILteT = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='I_WCDMA_T']"
		[Register ("I_WCDMA_T")]
		public const int IWcdmaT = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='bid']"
		[Register ("bid")]
		public int Bid {
			get {
				const string __id = "bid.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "bid.I";
				// Writes straight into the Java field, so Java code reading bid sees the new value
				// at once.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='cellAge']"
		[Obsolete ("deprecated")]
		[Register ("cellAge")]
		public short CellAge {
			get {
				// S is the JNI code for short, which is why this property is a C# short rather
				// than an int.
				const string __id = "cellAge.S";
				return _members.InstanceFields.GetInt16Value (__id, this);
			}
			set {
				const string __id = "cellAge.S";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='cid']"
		[Register ("cid")]
		public int Cid {
			get {
				const string __id = "cid.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "cid.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='lac']"
		[Register ("lac")]
		public int Lac {
			get {
				const string __id = "lac.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "lac.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='lastUpdateTimeMills']"
		[Obsolete ("deprecated")]
		[Register ("lastUpdateTimeMills")]
		public long LastUpdateTimeMills {
			get {
				// J is the JNI code for long. The field stays reachable even though the property
				// is marked obsolete.
				const string __id = "lastUpdateTimeMills.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "lastUpdateTimeMills.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='lastUpdateUtcMills']"
		[Register ("lastUpdateUtcMills")]
		public long LastUpdateUtcMills {
			get {
				// Uses the same long (J) field access as LastUpdateTimeMills, but on a separate
				// Java field, so writing one does not change the other.
				const string __id = "lastUpdateUtcMills.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "lastUpdateUtcMills.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='latitude']"
		[Register ("latitude")]
		public int Latitude {
			get {
				const string __id = "latitude.I";
				// Latitude and Longitude are Java int fields, so values are stored as whole
				// numbers with no conversion on either side.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "latitude.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='longitude']"
		[Register ("longitude")]
		public int Longitude {
			get {
				const string __id = "longitude.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "longitude.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='mcc']"
		[Register ("mcc")]
		public int Mcc {
			get {
				const string __id = "mcc.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mcc.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='mnc']"
		[Register ("mnc")]
		public int Mnc {
			get {
				const string __id = "mnc.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mnc.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='newapi']"
		[Register ("newapi")]
		public bool Newapi {
			get {
				// Z is the JNI code for boolean. GetBooleanValue maps the Java value to a C# bool.
				const string __id = "newapi.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "newapi.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='nid']"
		[Register ("nid")]
		public int Nid {
			get {
				const string __id = "nid.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nid.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='pci']"
		[Register ("pci")]
		public short Pci {
			get {
				// Pci is a short field like CellAge. A C# short assigned to it is passed through
				// without widening.
				const string __id = "pci.S";
				return _members.InstanceFields.GetInt16Value (__id, this);
			}
			set {
				const string __id = "pci.S";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='registered']"
		[Register ("registered")]
		public bool Registered {
			get {
				const string __id = "registered.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "registered.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='sid']"
		[Register ("sid")]
		public int Sid {
			get {
				const string __id = "sid.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "sid.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='signalStrength']"
		[Register ("signalStrength")]
		public int SignalStrength {
			get {
				const string __id = "signalStrength.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "signalStrength.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/field[@name='type']"
		[Register ("type")]
		public int Type {
			get {
				// Returns whatever int the Java object holds. Nothing here checks it against the
				// ICdmaT through IWcdmaT constants.
				const string __id = "type.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "type.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, shared by all instances because it comes from the
		/// static _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the per-class table that resolves every field and method key used
		/// in this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the base class tell whether the runtime object is exactly CellState or a managed
		/// subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper, for example when
		/// GetObject in Clone or the n_ callbacks meets a Java instance that has no peer yet.
		/// transfer says whether this wrapper takes over the JNI reference.
		/// </summary>
		protected CellState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once for the class. It caches each field and method ID after the first lookup of
		/// its string key, so later accesses skip the JNI lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/location/common/model/CellState", typeof (CellState));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/constructor[@name='CellState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(IZ)V", "")]
		public unsafe CellState (int p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java itself created the object and is activating this
			// managed peer. Returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IZ)V";
			// The arguments live on the stack and are valid only until this constructor returns,
			// which covers both calls that read them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The runtime type is passed so that a managed subclass gets its own Java class rather
			// than the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle must be bound before FinishCreateInstance, so that any call back into C#
			// during the Java constructor finds this peer. TransferLocalRef lets the wrapper take
			// over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/constructor[@name='CellState' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(IZZ)V", "")]
		public unsafe CellState (int p0, bool p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same guard as in the two-argument constructor. Only the JNI signature (IZZ)V and
			// the extra boolean argument differ.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IZZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same argument block. For a managed subclass, this is
			// where the Java constructor runs on the object already bound in the previous step.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java's isValid, created on first request and then reused.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			// The delegate is built only the first time a managed subclass override needs
			// registering with Java, and the same instance is returned afterwards.
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI reference belongs to the calling Java frame.
			// The wrapper only looks up, or creates, the managed peer for it.
			global::Com.Amap.Location.Common.Model.CellState __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.CellState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the C# property, so an override in a managed subclass supplies the
			// answer Java receives.
			return __this.IsValid;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";

				// Performs a virtual Java call when the object is exactly CellState. For a managed
				// subclass, the Java method is called non-virtually, which keeps the call from
				// looping back into the C# override through n_IsValid.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.CellState __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.CellState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string reference, which is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		public virtual unsafe string Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string. TransferLocalRef releases the JNI
				// local reference once the copy is made.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKeyWithOutInterface;
#pragma warning disable 0169
		static Delegate GetGetKeyWithOutInterfaceHandler ()
		{
			if (cb_getKeyWithOutInterface == null)
				cb_getKeyWithOutInterface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyWithOutInterface);
			return cb_getKeyWithOutInterface;
		}

		static IntPtr n_GetKeyWithOutInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.CellState __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.CellState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Works like n_GetKey but reads KeyWithOutInterface, so a subclass can override the
			// two keys separately.
			return JNIEnv.NewString (__this.KeyWithOutInterface);
		}
#pragma warning restore 0169

		public virtual unsafe string KeyWithOutInterface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/method[@name='getKeyWithOutInterface' and count(parameter)=0]"
			[Register ("getKeyWithOutInterface", "()Ljava/lang/String;", "GetGetKeyWithOutInterfaceHandler")]
			get {
				const string __id = "getKeyWithOutInterface.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Uses the same conversion and reference release as Key. Only the Java method
				// being called differs.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate that lets Java reach a C# override of Clone.
		/// </summary>
		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.CellState __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.CellState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a JNI local reference to the clone's Java object, which
			// Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='CellState']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/amap/location/common/model/CellState;", "GetCloneHandler")]
		public virtual unsafe global::Com.Amap.Location.Common.Model.CellState Clone ()
		{
			const string __id = "clone.()Lcom/amap/location/common/model/CellState;";

			// Whatever Java's clone returns is the result. Managed code adds no copying of its
			// own.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject returns the managed peer already registered for the returned Java object,
			// or builds one through the protected constructor. TransferLocalRef hands the local
			// reference to that peer.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.CellState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
