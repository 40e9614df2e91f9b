/*
 * Gives managed code access to a Java utility class over JNI, and copies that class's integer
 * values into C# constants so that reading them needs no Java call. Every static method follows
 * the same path. It packs its arguments into a stack array of JniArgumentValue, invokes the Java
 * method through the shared _members table using a name-plus-signature key, and converts the JNI
 * result back to a managed value. String arguments become temporary Java strings that are released
 * in a finally block. Object arguments are kept reachable with GC.KeepAlive until the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore.Tools {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/tools/GlMapUtil", DoNotGenerateAcw=true)]
	public class GlMapUtil : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_1']"
		[Register ("AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_1")]
		public const int AmapEngineTypeDisplayExternal1 = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_1_EAGLE_EYE']"
		[Register ("AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_1_EAGLE_EYE")]
		public const int AmapEngineTypeDisplayExternal1EagleEye = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_2']"
		[Register ("AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_2")]
		public const int AmapEngineTypeDisplayExternal2 = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_2_EAGLE_EYE']"
		[Register ("AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_2_EAGLE_EYE")]
		public const int AmapEngineTypeDisplayExternal2EagleEye = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_3']"
		[Register ("AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_3")]
		public const int AmapEngineTypeDisplayExternal3 = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_3_EAGLE_EYE']"
		[Register ("AMAP_ENGINE_TYPE_DISPLAY_EXTERNAL_3_EAGLE_EYE")]
		public const int AmapEngineTypeDisplayExternal3EagleEye = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AN_ENGINE_ID_DISPLAY_EXTERNAL_1']"
		[Register ("AN_ENGINE_ID_DISPLAY_EXTERNAL_1")]
		public const int AnEngineIdDisplayExternal1 = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AN_ENGINE_ID_DISPLAY_EXTERNAL_1_EAGLE_EYE']"
		[Register ("AN_ENGINE_ID_DISPLAY_EXTERNAL_1_EAGLE_EYE")]
		public const int AnEngineIdDisplayExternal1EagleEye = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AN_ENGINE_ID_DISPLAY_EXTERNAL_2']"
		[Register ("AN_ENGINE_ID_DISPLAY_EXTERNAL_2")]
		public const int AnEngineIdDisplayExternal2 = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AN_ENGINE_ID_DISPLAY_EXTERNAL_2_EAGLE_EYE']"
		[Register ("AN_ENGINE_ID_DISPLAY_EXTERNAL_2_EAGLE_EYE")]
		public const int AnEngineIdDisplayExternal2EagleEye = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AN_ENGINE_ID_DISPLAY_EXTERNAL_3']"
		[Register ("AN_ENGINE_ID_DISPLAY_EXTERNAL_3")]
		public const int AnEngineIdDisplayExternal3 = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AN_ENGINE_ID_DISPLAY_EXTERNAL_3_EAGLE_EYE']"
		[Register ("AN_ENGINE_ID_DISPLAY_EXTERNAL_3_EAGLE_EYE")]
		public const int AnEngineIdDisplayExternal3EagleEye = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AN_ENGINE_ID_EAGLE_EYE']"
		[Register ("AN_ENGINE_ID_EAGLE_EYE")]
		public const int AnEngineIdEagleEye = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AN_ENGINE_ID_INVALID']"
		[Register ("AN_ENGINE_ID_INVALID")]
		public const int AnEngineIdInvalid = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='AN_ENGINE_ID_MAIN']"
		[Register ("AN_ENGINE_ID_MAIN")]
		public const int AnEngineIdMain = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='DEVICE_DISPLAY_DPI_HIGH']"
		[Register ("DEVICE_DISPLAY_DPI_HIGH")]
		public const int DeviceDisplayDpiHigh = (int) 320;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='DEVICE_DISPLAY_DPI_LOW']"
		[Register ("DEVICE_DISPLAY_DPI_LOW")]
		public const int DeviceDisplayDpiLow = (int) 120;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='DEVICE_DISPLAY_DPI_MEDIAN']"
		[Register ("DEVICE_DISPLAY_DPI_MEDIAN")]
		public const int DeviceDisplayDpiMedian = (int) 240;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='DEVICE_DISPLAY_DPI_NORMAL']"
		[Register ("DEVICE_DISPLAY_DPI_NORMAL")]
		public const int DeviceDisplayDpiNormal = (int) 160;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='DEVICE_DISPLAY_DPI_XHIGH']"
		[Register ("DEVICE_DISPLAY_DPI_XHIGH")]
		public const int DeviceDisplayDpiXhigh = (int) 480;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/field[@name='DEVICE_DISPLAY_DPI_XXHIGH']"
		[Register ("DEVICE_DISPLAY_DPI_XXHIGH")]
		public const int DeviceDisplayDpiXxhigh = (int) 640;
		/// <summary>
		/// Handle of the Java class, taken from the same _members table that the methods use, so
		/// every member resolves against one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static table lets the base Java.Lang.Object route its JNI work for
		/// this instance through this class's lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper stands for, so instances of derived managed types can be told apart from exact
		/// GlMapUtil instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GlMapUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the JNI class name to the managed type. Every call below looks up its Java method
		/// here by its string key, so the class path must match the Java class exactly or the
		/// lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/autonavi/amap/mapcore/tools/GlMapUtil", typeof (GlMapUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/constructor[@name='GlMapUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlMapUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper; because the
			// base constructor was given IntPtr.Zero, a plain new GlMapUtil() goes on to create
			// one.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps, in this order. First it allocates the Java object for
			// the runtime type. Then it attaches that handle to this wrapper, taking over the
			// local reference. Finally it runs the Java no-argument constructor "()V" on the
			// object. FinishCreateInstance receives this, so the handle must already be set.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/method[@name='decodeAssetResData' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("decodeAssetResData", "(Landroid/content/Context;Ljava/lang/String;)[B", "")]
		public static unsafe byte[] DecodeAssetResData (global::Android.Content.Context? p0, string? p1)
		{
			// The key is the Java method name, a dot and its JNI signature: a Context and a String
			// go in, and a byte array ([B) comes out.
			const string __id = "decodeAssetResData.(Landroid/content/Context;Ljava/lang/String;)[B";

			// Creates a Java string local reference for p1; the finally block frees it whether or
			// not the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, one per parameter in the signature and in declaration order; a null
				// context goes across as IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the returned Java byte array into a new managed array; TransferLocalRef
				// makes the conversion release the returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef(native_p1);
				// Keeps the managed Context wrapper reachable, and with it its Java reference,
				// until the native call has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/method[@name='dipToPixel' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("dipToPixel", "(Landroid/content/Context;I)I", "")]
		public static unsafe int DipToPixel (global::Android.Content.Context? p0, int p1)
		{
			// The signature (Context, int) returns an int, so the result is a plain Int32 with no
			// reference to release.
			const string __id = "dipToPixel.(Landroid/content/Context;I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			// KeepAlive comes after the invoke so that p0 stays reachable for the whole call.
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/method[@name='getAppVersionName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAppVersionName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetAppVersionName (global::Android.Content.Context? p0)
		{
			// Returns a Java String; the nullable return type lets a Java null come back as a
			// managed null.
			const string __id = "getAppVersionName.(Landroid/content/Context;)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetString converts the Java string and, because of TransferLocalRef, frees the local
			// reference it arrived in.
			string? __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getString", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public static unsafe string? GetString (global::Android.Content.Context? p0, int p1)
		{
			// Same shape as GetAppVersionName, with an extra int argument in the second slot.
			const string __id = "getString.(Landroid/content/Context;I)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			string? __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/method[@name='isAssic' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isAssic", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAssic (string? p0)
		{
			// Takes only a String, so there is no object to keep alive; only the temporary Java
			// string needs releasing.
			const string __id = "isAssic.(Ljava/lang/String;)Z";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The JNI boolean result is returned directly as a C# bool.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='GlMapUtil']/method[@name='spToPixel' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("spToPixel", "(Landroid/content/Context;I)I", "")]
		public static unsafe int SpToPixel (global::Android.Content.Context? p0, int p1)
		{
			// Mirrors DipToPixel with the same argument layout and signature shape; it differs
			// only in the Java method named in the key.
			const string __id = "spToPixel.(Landroid/content/Context;I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

	}
}
