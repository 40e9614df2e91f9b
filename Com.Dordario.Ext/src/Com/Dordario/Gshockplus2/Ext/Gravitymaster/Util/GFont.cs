/*
 * Exposes the Java class com/dordario/gshockplus2/ext/gravitymaster/util/GFont to managed code by
 * forwarding each member across JNI. Instance fetches an object from the static Java getInstance
 * method. CheckIfInAssets and Set then run Java instance methods on that object, turning strings
 * and views into JNI references and releasing them afterward. Both instance methods are virtual
 * and name a handler in their Register attribute, so when Java calls them on a managed subclass, a
 * cached delegate leads to a static n_ method that rebuilds managed objects from the raw handles
 * and calls the override. Every lookup goes through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GFont']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/util/GFont", DoNotGenerateAcw=true)]
	public partial class GFont : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GFont']/field[@name='GFONT_FILE']"
		[Register ("GFONT_FILE")]
		public const string GfontFile = "CO2-Regular.ttf";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GFont']/field[@name='GFONT_WEB_DIR']"
		[Register ("GFONT_WEB_DIR")]
		public const string GfontWebDir = "obb/assets/web/gravityMaster";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GFont']/field[@name='GFONT_WEB_DIR_OBB']"
		[Register ("GFONT_WEB_DIR_OBB")]
		public const string GfontWebDirObb = "/web/gravityMaster";

		/// <summary>
		/// Returns the JNI class handle held by _members, the same value ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so field, method and
		/// constructor lookups resolve against the Java GFont class and not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding's Java class and managed type. When
		/// an instance's threshold type is not GFont, as for a managed subclass, instance calls go
		/// non-virtually to the Java implementation, so an override that calls base does not loop
		/// back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the threshold pair; an instance whose threshold type equals this type is
		/// called with ordinary virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as the one Instance returns; transfer says
		/// whether this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected GFont (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Shared lookup table keyed by the JNI class name; each member below finds its Java
		/// counterpart here by a "name.signature" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/util/GFont", typeof (GFont));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GFont']/method[@name='checkIfInAssets' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("checkIfInAssets", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckIfInAssets_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual bool CheckIfInAssets (string p0, string p1)
		{
			// Each string becomes a new JNI local reference; both are made before the try so the
			// finally deletes them whether the Java call returns or throws.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments sit in a stack buffer in the order of the Java signature, p0 first;
				// swapping them would hand the strings to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The call is virtual or non-virtual by the threshold rule above, and its Java
				// boolean comes back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkIfInAssets.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// JNI local references are limited per frame, so each one is freed here and not
				// left until the frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Built once on first request and then reused; the Register attribute on CheckIfInAssets
		/// names this getter, which the runtime calls when it binds the Java method to managed code
		/// for a subclass.
		/// </summary>
		static Delegate cb_checkIfInAssets_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetCheckIfInAssets_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkIfInAssets_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkIfInAssets_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_CheckIfInAssets_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkIfInAssets_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls checkIfInAssets on a managed subclass's peer. Handles are
		/// read with DoNotTransfer because Java still owns them; then the managed virtual method
		/// runs and its bool goes back to Java.
		/// </summary>
		static bool n_CheckIfInAssets_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GFont __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckIfInAssets (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GFont']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GFont Instance {
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GFont;", "")]
			get {
				// Each read makes a fresh static JNI call and nothing is kept on the managed side,
				// so store the result if it is used many times.
				const string __id = "getInstance.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GFont;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef lets the wrapper take over, and later release, the local
					// reference Java returned.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GFont> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GFont']/method[@name='set' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[Register ("set", "(Landroid/widget/TextView;)V", "GetSet_Landroid_widget_TextView_Handler")]
		public unsafe virtual void Set (global::Android.Widget.TextView p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is passed as IntPtr.Zero, a Java null; otherwise the wrapper's
				// existing handle is passed and no new reference is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("set.(Landroid/widget/TextView;)V", this, __args);
			} finally {
				// Keeps the TextView wrapper reachable until the Java call ends, so garbage
				// collection cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of set, created lazily like the
		/// checkIfInAssets one.
		/// </summary>
		static Delegate cb_set_Landroid_widget_TextView_;
		static Delegate GetSet_Landroid_widget_TextView_Handler ()
		{
			if (cb_set_Landroid_widget_TextView_ == null)
				cb_set_Landroid_widget_TextView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Set_Landroid_widget_TextView_);
			return cb_set_Landroid_widget_TextView_;
		}

		/// <summary>
		/// Looks up both the GFont peer and the TextView from handles it does not own, then runs
		/// the managed Set, so a subclass override receives the call.
		/// </summary>
		static void n_Set_Landroid_widget_TextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GFont __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.TextView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0);
		}

	}
}
