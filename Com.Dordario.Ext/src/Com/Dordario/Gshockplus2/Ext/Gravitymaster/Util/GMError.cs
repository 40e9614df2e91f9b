/*
 * Presents the Java enum GMError to managed code as a sealed class whose constants are read-only
 * static properties. Each property reads the matching Java static field through _members on every
 * access and wraps the reference it gets back, so no constant is held here. MessageId asks the
 * Java object for an int, ValueOf turns a Java constant name into its object, and Values returns
 * the full Java array. The only constructor is internal and takes a handle, so instances are only
 * ever wrapped around existing Java constants.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/util/GMError", DoNotGenerateAcw=true)]
	public sealed partial class GMError : global::Java.Lang.Enum {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/method[@name='getMessageId' and count(parameter)=0]"
		public unsafe int MessageId {
			// Bound as a property because the Java getter takes no arguments.
			// InvokeAbstractInt32Method always dispatches on the Java object's own class, so a
			// constant that overrides getMessageId in Java returns its own value. The empty third
			// Register argument means Java has no handler for calling back into managed code here.
			[Register ("getMessageId", "()I", "")]
			get {
				const string __id = "getMessageId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR100_001']"
		[Register ("ERR100_001")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err100001 {
			// Every constant property follows this pattern: GetObjectValue reads the static field
			// named by the id, "ERR100_001" plus its type descriptor, and returns a local
			// reference that TransferLocalRef hands to the new wrapper to release.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR100_001.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR100_002']"
		[Register ("ERR100_002")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err100002 {
			// Nothing is held on the managed side, so each read of this property is a new JNI
			// field read; code that tests against the same constant many times can keep it in a
			// local.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR100_002.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR100_003']"
		[Register ("ERR100_003")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err100003 {
			// The property name is the Java field name with its underscore removed, ERR100_003
			// becoming Err100003; the Register attribute keeps the Java spelling.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR100_003.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR100_004']"
		[Register ("ERR100_004")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err100004 {
			// There is no setter because a Java enum constant is a final field; only the read path
			// is bound.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR100_004.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR100_005']"
		[Register ("ERR100_005")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err100005 {
			// Name() and Ordinal(), inherited from Java.Lang.Enum, give a constant's Java name and
			// position. The ordinal follows Java declaration order and is not derived from the
			// digits in the name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR100_005.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR100_006']"
		[Register ("ERR100_006")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err100006 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR100_006.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR100_007']"
		[Register ("ERR100_007")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err100007 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR100_007.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR100_008']"
		[Register ("ERR100_008")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err100008 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR100_008.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR100_009']"
		[Register ("ERR100_009")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err100009 {
			// Ends the ERR100 group, which has nine constants numbered 001 to 009 with no gaps;
			// the next group starts at ERR200.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR100_009.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR200_001']"
		[Register ("ERR200_001")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err200001 {
			// The ERR200 group holds this single constant.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR200_001.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR400_001_1']"
		[Register ("ERR400_001_1")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err4000011 {
			// A Java name with a second suffix loses both underscores: ERR400_001_1 becomes
			// Err4000011, which reads like a seven-digit code. Search by the Java name in the
			// Register attribute when matching it to Java code.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR400_001_1.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR400_001_2']"
		[Register ("ERR400_001_2")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err4000012 {
			// Second of the two ERR400_001 variants; the ERR400 group then continues from
			// ERR400_002 to ERR400_008.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR400_001_2.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR400_002']"
		[Register ("ERR400_002")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err400002 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR400_002.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR400_003']"
		[Register ("ERR400_003")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err400003 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR400_003.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR400_004']"
		[Register ("ERR400_004")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err400004 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR400_004.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR400_005']"
		[Register ("ERR400_005")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err400005 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR400_005.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR400_006']"
		[Register ("ERR400_006")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err400006 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR400_006.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR400_007']"
		[Register ("ERR400_007")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err400007 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR400_007.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR400_008']"
		[Register ("ERR400_008")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err400008 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR400_008.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR500_001']"
		[Register ("ERR500_001")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err500001 {
			// The ERR500 group holds this single constant.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR500_001.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR600_001']"
		[Register ("ERR600_001")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err600001 {
			// First of the ERR600 group, which runs from 001 to 003.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR600_001.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR600_002']"
		[Register ("ERR600_002")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err600002 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR600_002.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR600_003']"
		[Register ("ERR600_003")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err600003 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR600_003.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR999_996']"
		[Register ("ERR999_996")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err999996 {
			// First of the ERR999 group, which runs from 996 to 999.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR999_996.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR999_997']"
		[Register ("ERR999_997")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err999997 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR999_997.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR999_998']"
		[Register ("ERR999_998")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err999998 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR999_998.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/field[@name='ERR999_999']"
		[Register ("ERR999_999")]
		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError Err999999 {
			// Values() reads the Java array at run time, so it lists every constant the loaded
			// Java class declares, whether or not a property here names it.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (_members.StaticFields.GetObjectValue ("ERR999_999.Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java GMError class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Enum at this class's member table, so the lookups above
		/// resolve against GMError.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class at which the threshold dispatch rule applies for this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; the class is sealed, so no managed subclass can
		/// change dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the runtime wraps Java constants and managed code cannot make new
		/// GMError values, in line with Java's rule that enum instances come only from the declared
		/// constants.
		/// </summary>
		internal GMError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Keyed on the Java class name; the class is first resolved through JNI when a property or
		/// method first uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/util/GMError", typeof (GMError));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;", "")]
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError ValueOf (string p0)
		{
			// The argument must be the exact Java constant name, underscores included, such as
			// "ERR400_001_1", not the property name Err4000011. Java's Enum.valueOf throws for a
			// name that matches no constant, and that exception reaches the managed caller.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is deleted even when valueOf throws, so a failed
				// lookup does not leave it behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;", "")]
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError[] Values ()
		{
			// Java's values() builds a new array on every call, in declaration order, so changing
			// the returned array does not affect other callers.
			const string __id = "values.()[Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed array of GMError wrappers and,
				// with TransferLocalRef, frees the array's local reference.
				return (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError));
			} finally {
			}
		}

	}
}
