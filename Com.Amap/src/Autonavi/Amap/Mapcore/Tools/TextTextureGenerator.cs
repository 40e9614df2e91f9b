/*
 * Wraps a Java class so that managed code can call it and can also override two of its instance
 * methods. The static methods marshal their arguments and call Java once, returning the converted
 * result. The virtual methods GetCharsWidths and GetTextPixelBuffer carry a connector name in
 * their Register attribute, and that name points to a handler that builds a delegate for calls
 * coming from Java. On that path Java enters an n_ method, which finds the managed peer, converts
 * the arguments, calls the virtual method (possibly an override) and turns the result into a new
 * Java array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore.Tools {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='TextTextureGenerator']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/tools/TextTextureGenerator", DoNotGenerateAcw=true)]
	public class TextTextureGenerator : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='TextTextureGenerator']/field[@name='CHAR_MAX']"
		[Register ("CHAR_MAX")]
		public const int CharMax = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='TextTextureGenerator']/field[@name='MIN_DIFF_SIZE']"
		[Register ("MIN_DIFF_SIZE")]
		public const int MinDiffSize = (int) 4;
		/// <summary>
		/// Handle of the Java class, read from the shared _members table.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the passed reference.
		/// </summary>
		protected TextTextureGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for every call below; the class path must match the Java class for
		/// method lookups to succeed.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/autonavi/amap/mapcore/tools/TextTextureGenerator", typeof (TextTextureGenerator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='TextTextureGenerator']/constructor[@name='TextTextureGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TextTextureGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached; otherwise it allocates the
			// object, attaches its handle, then runs the Java "()V" constructor, in that order.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate, built on the first request and reused after that; it is null until
		/// then.
		/// </summary>
		static Delegate? cb_getCharsWidths_arrayI;
#pragma warning disable 0169
		static Delegate GetGetCharsWidths_arrayIHandler ()
		{
			if (cb_getCharsWidths_arrayI == null)
				cb_getCharsWidths_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCharsWidths_arrayI);
			return cb_getCharsWidths_arrayI;
		}

		/// <summary>
		/// Entry point for calls from Java, with the JNI environment, the Java this and the int
		/// array as raw handles.
		/// </summary>
		static IntPtr n_GetCharsWidths_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Tools.TextTextureGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a managed one without taking over the reference, since
			// the argument still belongs to the Java caller.
			int[]? p0 = (int[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __ret = JNIEnv.NewArray (__this.GetCharsWidths (p0));
			// Writes any changes the managed method made to p0 back into the Java array so that
			// the Java caller sees them; this is skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='TextTextureGenerator']/method[@name='getCharsWidths' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getCharsWidths", "([I)[B", "GetGetCharsWidths_arrayIHandler")]
		public virtual unsafe byte[] GetCharsWidths (int[]? p0)
		{
			// Signature ([I)[B: an int array goes in and a byte array comes out.
			const string __id = "getCharsWidths.([I)[B";

			// The managed array is copied into a new Java array, so the Java method works on a
			// copy rather than on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java array back into p0 so that changes the Java method made to its
				// argument reach the caller; with a null p0 there is nothing to copy or free.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='TextTextureGenerator']/method[@name='getFontHeight' and count(parameter)=1 and parameter[1][@type='android.graphics.Paint']]"
		[Register ("getFontHeight", "(Landroid/graphics/Paint;)F", "")]
		public static unsafe float GetFontHeight (global::Android.Graphics.Paint? p0)
		{
			const string __id = "getFontHeight.(Landroid/graphics/Paint;)F";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java float result comes back as a C# float through InvokeSingleMethod.
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='TextTextureGenerator']/method[@name='getFontlength' and count(parameter)=2 and parameter[1][@type='android.graphics.Paint'] and parameter[2][@type='java.lang.String']]"
		[Register ("getFontlength", "(Landroid/graphics/Paint;Ljava/lang/String;)F", "")]
		public static unsafe float GetFontlength (global::Android.Graphics.Paint? p0, string? p1)
		{
			const string __id = "getFontlength.(Landroid/graphics/Paint;Ljava/lang/String;)F";

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef(native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='TextTextureGenerator']/method[@name='getNearstSize2N' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNearstSize2N", "(I)I", "")]
		public static unsafe int GetNearstSize2N (int p0)
		{
			// A pure int-to-int call with nothing to allocate, release or keep alive.
			const string __id = "getNearstSize2N.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		static Delegate? cb_getTextPixelBuffer_II;
#pragma warning disable 0169
		static Delegate GetGetTextPixelBuffer_IIHandler ()
		{
			if (cb_getTextPixelBuffer_II == null)
				cb_getTextPixelBuffer_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetTextPixelBuffer_II);
			return cb_getTextPixelBuffer_II;
		}

		/// <summary>
		/// Two ints pass straight through, and the managed byte array result is converted into a
		/// new Java array handle for the Java caller.
		/// </summary>
		static IntPtr n_GetTextPixelBuffer_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Tools.TextTextureGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetTextPixelBuffer (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.tools']/class[@name='TextTextureGenerator']/method[@name='getTextPixelBuffer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getTextPixelBuffer", "(II)[B", "GetGetTextPixelBuffer_IIHandler")]
		public virtual unsafe byte[] GetTextPixelBuffer (int p0, int p1)
		{
			// Both arguments are value types, so unlike GetCharsWidths it has no temporary
			// reference to free and needs no finally block.
			const string __id = "getTextPixelBuffer.(II)[B";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
