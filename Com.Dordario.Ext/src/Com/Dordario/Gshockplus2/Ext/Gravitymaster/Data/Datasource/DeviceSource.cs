/*
 * Exposes a Java class to C# through JNI. Each public method packs its arguments into a
 * JniArgumentValue array and calls the Java method of the same name through the shared _members
 * lookup. String arguments become JNI local references that are deleted once the call returns. In
 * the other direction, each static n_ method is what Java calls when a managed subclass overrides
 * a method: it rebuilds the managed object and string from raw handles and dispatches to the
 * virtual C# method. The handler getter named in each Register attribute builds that callback
 * delegate on first use and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='DeviceSource']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/DeviceSource", DoNotGenerateAcw=true)]
	public class DeviceSource : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this Java type, read from the peer-member cache; it hides the
		/// inherited class_ref so lookups in this assembly resolve to this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer decides whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DeviceSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the Java class lookup and the method IDs keyed by signature string; every call
		/// below goes through it, so the JNI class name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/DeviceSource", typeof (DeviceSource));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='DeviceSource']/constructor[@name='DeviceSource' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, so creating
			// a second one here would leave the first unreachable.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than the declared type lets a managed subclass be
				// created as an instance of its own Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper, which keeps its own
				// reference and releases the local one.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The handle is set before this step, so the managed object is already bound to
				// its Java object when the Java constructor finishes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for Java calling getDeviceId; it stays null until the handler below
		/// first builds it.
		/// </summary>
		static Delegate cb_getDeviceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_getDeviceId_Ljava_lang_String_ == null)
				cb_getDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetDeviceId_Ljava_lang_String_);
			return cb_getDeviceId_Ljava_lang_String_;
		}

		static int n_GetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because references passed into a native callback belong to the calling
			// Java frame and must not be freed here.
			DeviceSource __this = global::Java.Lang.Object.GetObject<DeviceSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null string arrives as a zero handle and becomes a C# null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetDeviceId (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='DeviceSource']/method[@name='getDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDeviceId", "(Ljava/lang/String;)I", "GetGetDeviceId_Ljava_lang_String_Handler")]
		public virtual unsafe int GetDeviceId (string? p0)
		{
			// NewString creates a local reference, or zero for null, that must be freed in the
			// finally block even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// When the object is exactly a DeviceSource this is an ordinary virtual call; for
				// a managed subclass the Java implementation is called non-virtually, so
				// base.GetDeviceId does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getDeviceId.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_save_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSave_ILjava_lang_String_Handler ()
		{
			if (cb_save_ILjava_lang_String_ == null)
				cb_save_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Save_ILjava_lang_String_);
			return cb_save_ILjava_lang_String_;
		}

		/// <summary>
		/// Same callback pattern with two arguments: the int arrives unchanged and only the string
		/// handle needs converting.
		/// </summary>
		static void n_Save_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			DeviceSource __this = global::Java.Lang.Object.GetObject<DeviceSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Save (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='DeviceSource']/method[@name='save' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("save", "(ILjava/lang/String;)V", "GetSave_ILjava_lang_String_Handler")]
		public virtual unsafe void Save (int p0, string? p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must follow the (ILjava/lang/String;)V signature: the int first,
				// then the string handle.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("save.(ILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference whether or not save threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_saveAndGetDeviceid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveAndGetDeviceid_Ljava_lang_String_Handler ()
		{
			if (cb_saveAndGetDeviceid_Ljava_lang_String_ == null)
				cb_saveAndGetDeviceid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SaveAndGetDeviceid_Ljava_lang_String_);
			return cb_saveAndGetDeviceid_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java reach a managed override of SaveAndGetDeviceid, returning the override's int
		/// to the Java caller.
		/// </summary>
		static int n_SaveAndGetDeviceid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DeviceSource __this = global::Java.Lang.Object.GetObject<DeviceSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SaveAndGetDeviceid (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='DeviceSource']/method[@name='saveAndGetDeviceid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("saveAndGetDeviceid", "(Ljava/lang/String;)I", "GetSaveAndGetDeviceid_Ljava_lang_String_Handler")]
		public virtual unsafe int SaveAndGetDeviceid (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns whatever int the Java method yields; nothing is checked or cached on the
				// C# side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("saveAndGetDeviceid.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
