/*
 * Exposes a Java enum of error codes to managed code as a sealed peer class that holds no data of
 * its own on the .NET side. One static JniPeerMembers object, bound to the Java class name,
 * carries every JNI call. The 38 static properties each read a Java static field and wrap the enum
 * constant it holds. MessageId asks a constant for its message number, and ValueOf and Values call
 * the enum's static lookup methods. Nothing is cached in managed code, so every read crosses into
 * Java again. Instances exist only by wrapping Java objects that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Util {
	/// <summary>
	/// <para>FishLibraryからの返却エラー</para>
	/// </summary>
	/// <java-name>com/dordario/gshockplus2/ext/fish/util/FishError</java-name>
	[Register ("com/dordario/gshockplus2/ext/fish/util/FishError", DoNotGenerateAcw=true)]
	public sealed class FishError : Java.Lang.Enum {

		/// <summary>
		/// Hides the inherited class_ref so that code in this binding gets the handle of this
		/// enum's Java class, resolved through the shared peer members rather than looked up
		/// separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name and pairs it with this managed
		/// type. Every field read and method call in the class goes through this one object, so the
		/// name must match the Java class exactly or the lookups made through it fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/util/FishError", typeof (FishError));
		/// <summary>
		/// Hands the shared peer members to the Java.Lang.Object base, so the base class's own JNI
		/// calls on this instance use the same class binding.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The peer base compares the runtime instance against ThresholdClass and ThresholdType
		/// when choosing how to dispatch Java calls. Here both report this enum's own binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this is the managed type registered for the Java class,
		/// which is FishError itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps a Java object that already exists, and transfer says whether the new peer
		/// takes over the passed reference. There is no public constructor, because Java enum
		/// constants cannot be created from outside. Instances therefore reach managed code through
		/// the field getters, ValueOf, Values, or the runtime's own wrapping.
		/// </summary>
		internal FishError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR300_002']"
		[Register ("ERR300_002")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err300002 {
			// Shows the pattern that all 38 accessors follow: read the Java static field named in
			// the id, then wrap the returned reference as a FishError. Nothing is cached, so every
			// read performs a fresh JNI field lookup.
			get {
				// The id is the Java field name, a dot, and then the field's JNI type descriptor.
				// Both halves must match the Java class exactly, or the field lookup fails with a
				// Java error at run time. Here ERR300_002 becomes the managed name Err300002 by
				// dropping the underscore and changing case.
				const string __id = "ERR300_002.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				// GetObjectValue returns a local JNI reference to the enum constant, not a managed
				// object, so the value still has to be wrapped before callers can use it.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the wrapper take over the local reference and release it,
				// so no reference builds up across reads. Java enum constants are singletons, so
				// repeated reads denote the same Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_007']"
		[Register ("ERR400_007")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err400007 {
			// ERR400_007 surfaces as Err400007. Only the field name inside the id differs from one
			// accessor to the next. When copying an accessor to add a constant, change the Java
			// name and the property name together.
			get {
				const string __id = "ERR400_007.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR999_996']"
		[Register ("ERR999_996")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err999996 {
			// Err999996 wraps ERR999_996 and is fetched exactly like every other constant in the
			// class.
			get {
				const string __id = "ERR999_996.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR300_001_1']"
		[Register ("ERR300_001_1")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err3000011 {
			// ERR300_001_1 has a third name part. With the underscores dropped it becomes
			// Err3000011, so the managed name alone no longer shows where the Java parts split.
			// The id string is the only exact record of that split.
			get {
				const string __id = "ERR300_001_1.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR600_002']"
		[Register ("ERR600_002")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err600002 {
			// Err600002 reads ERR600_002. The properties are not ordered by their numbers, so
			// neighbours such as Err600001 and Err600003 sit elsewhere in the class.
			get {
				const string __id = "ERR600_002.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_002']"
		[Register ("ERR100_002")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100002 {
			// ERR100_002 maps to Err100002. If the Java field held null, the wrap on a zero handle
			// would give a null property value rather than a FishError.
			get {
				const string __id = "ERR100_002.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_009']"
		[Register ("ERR100_009")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100009 {
			// Err100009, from ERR100_009, is a static read, so it needs no FishError instance,
			// only the Java class resolved by _members.
			get {
				const string __id = "ERR100_009.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_001_2']"
		[Register ("ERR400_001_2")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err4000012 {
			// ERR400_001_2 collapses to Err4000012. It sits beside Err4000011 from ERR400_001_1
			// and Err400001 from ERR400_001, and only the digit count separates these three
			// managed names.
			get {
				const string __id = "ERR400_001_2.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_008']"
		[Register ("ERR400_008")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err400008 {
			// Err400008 maps ERR400_008. Because the wrapper owns the returned reference, this
			// getter has nothing to delete afterwards, unlike ValueOf, which must free its
			// argument string.
			get {
				const string __id = "ERR400_008.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_001']"
		[Register ("ERR100_001")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100001 {
			// Err100001 comes from ERR100_001. ValueOf("ERR100_001") resolves to the same Java
			// constant, because a Java enum's valueOf returns the declared constant.
			get {
				const string __id = "ERR100_001.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR999_997']"
		[Register ("ERR999_997")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err999997 {
			// Err999997 maps ERR999_997 through the same lookup as its neighbours Err999996 and
			// Err999998.
			get {
				const string __id = "ERR999_997.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_006']"
		[Register ("ERR400_006")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err400006 {
			// ERR400_006 becomes Err400006. Reading its message number needs a second JNI call
			// through MessageId on the returned value.
			get {
				const string __id = "ERR400_006.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR600_001']"
		[Register ("ERR600_001")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err600001 {
			// Err600001 wraps ERR600_001. The type descriptor after the dot names this enum class
			// itself, because every constant is a FishError.
			get {
				const string __id = "ERR600_001.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR200_001']"
		[Register ("ERR200_001")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err200001 {
			// Err200001, from ERR200_001, is the only constant in this class whose name starts
			// with 200.
			get {
				const string __id = "ERR200_001.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_003']"
		[Register ("ERR400_003")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err400003 {
			// Err400003 reads ERR400_003 anew each time it is accessed. When comparing against it
			// repeatedly, hold it in a local to avoid one JNI round trip per check.
			get {
				const string __id = "ERR400_003.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_011']"
		[Register ("ERR100_011")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100011 {
			// Err100011 maps the two-part Java name ERR100_011, so its managed name keeps six
			// digits, like most accessors here.
			get {
				const string __id = "ERR100_011.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_001_1']"
		[Register ("ERR400_001_1")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err4000011 {
			// ERR400_001_1 gives Err4000011. ValueOf expects the Java form "ERR400_001_1", not the
			// managed property name.
			get {
				const string __id = "ERR400_001_1.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_002_02']"
		[Register ("ERR400_002_02")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err40000202 {
			// ERR400_002_02 has a two-digit third part, so it collapses to the eight-digit
			// Err40000202, while ERR400_001_1 collapses to seven digits. The Java name, not the
			// digit count, identifies the constant.
			get {
				const string __id = "ERR400_002_02.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_007']"
		[Register ("ERR100_007")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100007 {
			// Err100007 maps ERR100_007.
			get {
				const string __id = "ERR100_007.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_003']"
		[Register ("ERR100_003")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100003 {
			// Err100003 maps ERR100_003.
			get {
				const string __id = "ERR100_003.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR300_003']"
		[Register ("ERR300_003")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err300003 {
			// Err300003 maps ERR300_003.
			get {
				const string __id = "ERR300_003.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_005']"
		[Register ("ERR400_005")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err400005 {
			// Err400005 maps ERR400_005.
			get {
				const string __id = "ERR400_005.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR300_001_2']"
		[Register ("ERR300_001_2")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err3000012 {
			// ERR300_001_2 collapses to Err3000012, the sibling of Err3000011.
			get {
				const string __id = "ERR300_001_2.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR300_006']"
		[Register ("ERR300_006")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err300006 {
			// Err300006 maps ERR300_006.
			get {
				const string __id = "ERR300_006.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR300_005']"
		[Register ("ERR300_005")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err300005 {
			// Err300005 maps ERR300_005.
			get {
				const string __id = "ERR300_005.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_002_01']"
		[Register ("ERR400_002_01")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err40000201 {
			// ERR400_002_01 collapses to Err40000201. The leading zero of its third part survives
			// into the managed name.
			get {
				const string __id = "ERR400_002_01.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR999_998']"
		[Register ("ERR999_998")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err999998 {
			// Err999998 maps ERR999_998.
			get {
				const string __id = "ERR999_998.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR999_999']"
		[Register ("ERR999_999")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err999999 {
			// Err999999 maps ERR999_999.
			get {
				const string __id = "ERR999_999.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_004']"
		[Register ("ERR100_004")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100004 {
			// Err100004 maps ERR100_004.
			get {
				const string __id = "ERR100_004.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_004']"
		[Register ("ERR400_004")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err400004 {
			// Err400004 maps ERR400_004.
			get {
				const string __id = "ERR400_004.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR300_004']"
		[Register ("ERR300_004")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err300004 {
			// Err300004 maps ERR300_004.
			get {
				const string __id = "ERR300_004.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_008']"
		[Register ("ERR100_008")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100008 {
			// Err100008 maps ERR100_008.
			get {
				const string __id = "ERR100_008.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_005']"
		[Register ("ERR100_005")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100005 {
			// Err100005 maps ERR100_005.
			get {
				const string __id = "ERR100_005.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR100_006']"
		[Register ("ERR100_006")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err100006 {
			// Err100006 maps ERR100_006.
			get {
				const string __id = "ERR100_006.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_001']"
		[Register ("ERR400_001")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err400001 {
			// Err400001 maps ERR400_001. Its name is shorter than those of Err4000011 and
			// Err4000012, but it is a separate constant.
			get {
				const string __id = "ERR400_001.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR400_002']"
		[Register ("ERR400_002")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err400002 {
			// Err400002 maps ERR400_002, which is separate from the Err40000201 and Err40000202
			// constants.
			get {
				const string __id = "ERR400_002.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR500_001']"
		[Register ("ERR500_001")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err500001 {
			// Err500001, from ERR500_001, is the only constant in this class whose name starts
			// with 500.
			get {
				const string __id = "ERR500_001.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/field[@name='ERR600_003']"
		[Register ("ERR600_003")]
		public static global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError Err600003 {
			// Err600003 maps ERR600_003. It is the last field accessor, and the members after it
			// call Java methods rather than reading fields.
			get {
				const string __id = "ERR600_003.Lcom/dordario/gshockplus2/ext/fish/util/FishError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks the Java enum constant for its getMessageId value on every read. The result is a
		/// Java int, so it comes back as a managed int with no reference to release.
		/// </summary>
		public unsafe int MessageId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/method[@name='getMessageId' and count(parameter)=0]"
			[Register ("getMessageId", "()I", "")]
			get {
				// The id is the method name plus the JNI signature "()I", meaning no parameters
				// and an int return. A mismatch makes the method lookup fail.
				const string __id = "getMessageId.()I";

		try {
					// Dispatches getMessageId on this instance through the Java method ID. The
					// argument pointer is null because the method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dordario/gshockplus2/ext/fish/util/FishError;", "")]
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError ValueOf (string p0)
		{
			// Builds a Java string from p0 as a local reference, which the finally block frees. p0
			// must be the Java constant name as it appears in the ids, such as "ERR100_001".
			// "Err100001" names only the managed property.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Reserves a single argument slot on the stack, which holds the string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the enum's static valueOf. For a name that matches no constant, the Java
				// enum contract throws, and that exception surfaces on the managed side instead of
				// a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dordario/gshockplus2/ext/fish/util/FishError;", __args);
				// The wrapper takes over the local reference to the returned constant, as the
				// field getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so the argument string's reference is
				// released on both paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dordario/gshockplus2/ext/fish/util/FishError;", "")]
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError[] Values ()
		{
			// Calls the Java enum's values(), which by the enum contract builds a fresh array on
			// each call with every constant in it once.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/dordario/gshockplus2/ext/fish/util/FishError;", null);
			// GetArray builds a managed FishError[] from the Java array and, through
			// TransferLocalRef, releases the Java array reference. Changing the managed array
			// leaves the Java enum untouched.
			return (global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishError));
		}

	}
}
