/*
 * Binds the Java class com/autonavi/amap/mapcore/Rectangle. Four float fields and two point-array
 * fields are exposed as properties that read and write the Java fields on every access. Its
 * contains, isOverlap, updateRect and getter methods are exposed as virtual members. Calls from
 * managed code go through _members by name-plus-signature keys. Calls from Java into a managed
 * subclass go through cached handler delegates to static n_ methods, which resolve the managed
 * peer and call the virtual member. Objects and arrays cross the boundary as JNI references that
 * are released or handed over explicitly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/Rectangle", DoNotGenerateAcw=true)]
	public class Rectangle : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/field[@name='bottom']"
		[Register ("bottom")]
		public float Bottom {
			get {
				// Each read is a fresh JNI field access keyed by the field name and its type code
				// F (float). Nothing is cached, so a change made on the Java side shows at once.
				return _members.InstanceFields.GetSingleValue ("bottom.F", this);
			}
			set {
				// Writes straight into the Java field; the managed object holds no copy.
				_members.InstanceFields.SetValue ("bottom.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/field[@name='clipMapRect']"
		[Register ("clipMapRect")]
		public System.Collections.Generic.IList<global::Com.Autonavi.Amap.Mapcore.FPoint> ClipMapRect {
			get {
				// Reads the FPoint[] field and wraps the returned Java array reference in a
				// JavaArray list instead of copying it; TransferLocalRef gives the list that local
				// reference. GetClipMapRect, by contrast, returns a managed array built from the
				// Java array.
				return global::Android.Runtime.JavaArray<global::Com.Autonavi.Amap.Mapcore.FPoint>.FromJniHandle (_members.InstanceFields.GetObjectValue ("clipMapRect.[Lcom/autonavi/amap/mapcore/FPoint;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle yields a local reference to a Java array holding the list. Once
				// the field is set, the Java object refers to the array itself, so the local
				// reference is deleted in the finally block, even when SetValue throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Autonavi.Amap.Mapcore.FPoint>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("clipMapRect.[Lcom/autonavi/amap/mapcore/FPoint;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/field[@name='clipRect']"
		[Register ("clipRect")]
		public System.Collections.Generic.IList<global::Com.Autonavi.Amap.Mapcore.IPoint> ClipRect {
			get {
				// Same as ClipMapRect but for the IPoint[] field clipRect. It is likewise a
				// wrapper around the Java array, unlike the managed array from GetClipRect.
				return global::Android.Runtime.JavaArray<global::Com.Autonavi.Amap.Mapcore.IPoint>.FromJniHandle (_members.InstanceFields.GetObjectValue ("clipRect.[Lcom/autonavi/amap/mapcore/IPoint;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference is released after the field assignment, as in the
				// ClipMapRect setter.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Autonavi.Amap.Mapcore.IPoint>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("clipRect.[Lcom/autonavi/amap/mapcore/IPoint;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/field[@name='left']"
		[Register ("left")]
		public float Left {
			get {
				// The same per-access JNI read as Bottom, for the left field.
				return _members.InstanceFields.GetSingleValue ("left.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("left.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/field[@name='right']"
		[Register ("right")]
		public float Right {
			get {
				// The same per-access JNI read as Bottom, for the right field.
				return _members.InstanceFields.GetSingleValue ("right.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("right.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/field[@name='top']"
		[Register ("top")]
		public float Top {
			get {
				// The field key pairs the Java name with its JNI type. A mismatch with the Java
				// class fails at run time, when the field ID is looked up, not at compile time.
				return _members.InstanceFields.GetSingleValue ("top.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("top.F", this, value);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, resolved through _members.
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
		/// Wraps a Java reference that already exists in a managed peer; transfer says whether this
		/// object takes over that reference.
		/// </summary>
		protected Rectangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/constructor[@name='Rectangle' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register (".ctor", "(FFFF)V", "")]
		public unsafe Rectangle (float p0, float p1, float p2, float p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already set, as happens when Java created
			// the object and this peer is being activated for it.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// The arguments go to both StartCreateInstance and FinishCreateInstance. Whether
			// GetType() is Rectangle itself or a managed subclass decides which of the two steps
			// runs the (FFFF) Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FFFF)V", GetType (), __args);
			// Attaching the handle between the two steps lets callbacks made by the Java
			// constructor find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FFFF)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/constructor[@name='Rectangle' and count(parameter)=3 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/graphics/Rect;II)V", "")]
		public unsafe Rectangle (global::Android.Graphics.Rect p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null Rect is passed as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Rect;II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Rect;II)V", this, __args);
			// Keeps the Rect wrapper alive until both construction steps have used its handle.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/constructor[@name='Rectangle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Rectangle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference
			  __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Same start, attach, finish order as the other constructors, with no arguments
			// passed.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getBeyond180Mode;
#pragma warning disable 0169
		static Delegate GetGetBeyond180ModeHandler ()
		{
			// Built once and cached. The Register attribute on the Beyond180Mode getter names this
			// method, so Java calls of getBeyond180Mode on a managed subclass can be routed to
			// n_GetBeyond180Mode.
			if (cb_getBeyond180Mode == null)
				cb_getBeyond180Mode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBeyond180Mode);
			return cb_getBeyond180Mode;
		}

		static int n_GetBeyond180Mode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from the managed getter, or its override, goes back to Java as the return
			// value.
			return __this.Beyond180Mode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='getBeyond180Mode' and count(parameter)=0]"
		public virtual unsafe int Beyond180Mode {
			[Register ("getBeyond180Mode", "()I", "GetGetBeyond180ModeHandler")]
			get {
				const string __id = "getBeyond180Mode.()I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Not cached: every read calls getBeyond180Mode on the Java object. For a subclass
				// the call is nonvirtual, so base.Beyond180Mode in an override reaches Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getRect;
#pragma warning disable 0169
		static Delegate GetGetRectHandler ()
		{
			if (cb_getRect == null)
				cb_getRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRect);
			return cb_getRect;
		}

		static IntPtr n_GetRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Rect's Java object, which
			// becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Rect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='getRect' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Rect Rect {
			[Register ("getRect", "()Landroid/graphics/Rect;", "GetGetRectHandler")]
			get {
				const string __id = "getRect.()Landroid/graphics/Rect;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the Rect wrapper takes it over. Each read asks Java again.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_contains_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetContains_Landroid_graphics_Rect_Handler ()
		{
			if (cb_contains_Landroid_graphics_Rect_ == null)
				cb_contains_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Landroid_graphics_Rect_);
			return cb_contains_Landroid_graphics_Rect_;
		}

		static bool n_Contains_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Rect argument is resolved to a managed wrapper without taking ownership, since
			// the JNI caller owns its arguments.
			global::Android.Graphics.Rect p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("contains", "(Landroid/graphics/Rect;)Z", "GetContains_Landroid_graphics_Rect_Handler")]
		public virtual unsafe bool Contains (global::Android.Graphics.Rect p0)
		{
			// The three overloads share the Java name contains; the JNI signature in this key
			// selects which Java overload runs.
			const string __id = "contains.(Landroid/graphics/Rect;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Keeps p0 reachable until after the Java call that reads its handle.
			GC.KeepAlive (p0);
			return __rm;
		}

		static Delegate cb_contains_Lcom_autonavi_amap_mapcore_IPoint_;
#pragma warning disable 0169
		static Delegate GetContains_Lcom_autonavi_amap_mapcore_IPoint_Handler ()
		{
			if (cb_contains_Lcom_autonavi_amap_mapcore_IPoint_ == null)
				cb_contains_Lcom_autonavi_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Lcom_autonavi_amap_mapcore_IPoint_);
			return cb_contains_Lcom_autonavi_amap_mapcore_IPoint_;
		}

		static bool n_Contains_Lcom_autonavi_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The IPoint argument is resolved to its managed wrapper in the same way, with no
			// change of ownership.
			global::Com.Autonavi.Amap.Mapcore.IPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.IPoint']]"
		[Register ("contains", "(Lcom/autonavi/amap/mapcore/IPoint;)Z", "GetContains_Lcom_autonavi_amap_mapcore_IPoint_Handler")]
		public virtual unsafe bool Contains (global::Com.Autonavi.Amap.Mapcore.IPoint p0)
		{
			const string __id = "contains.(Lcom/autonavi/amap/mapcore/IPoint;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null IPoint is passed as a zero handle, so Java receives null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		static Delegate cb_contains_II;
#pragma warning disable 0169
		static Delegate GetContains_IIHandler ()
		{
			if (cb_contains_II == null)
				cb_contains_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_Contains_II);
			return cb_contains_II;
		}

		static bool n_Contains_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("contains", "(II)Z", "GetContains_IIHandler")]
		public virtual unsafe bool Contains (int p0, int p1)
		{
			const string __id = "contains.(II)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Only primitive arguments here, so, unlike the object overloads, there is nothing to
			// keep alive.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_getClipMapRect;
#pragma warning disable 0169
		static Delegate GetGetClipMapRectHandler ()
		{
			if (cb_getClipMapRect == null)
				cb_getClipMapRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClipMapRect);
			return cb_getClipMapRect;
		}

		static IntPtr n_GetClipMapRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed FPoint[] returned by the override into a new Java array,
			// and returns its local reference to Java.
			return JNIEnv.NewArray (__this.GetClipMapRect ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='getClipMapRect' and count(parameter)=0]"
		[Register ("getClipMapRect", "()[Lcom/autonavi/amap/mapcore/FPoint;", "GetGetClipMapRectHandler")]
		public virtual unsafe global::Com.Autonavi.Amap.Mapcore.FPoint[] GetClipMapRect ()
		{
			const string __id = "getClipMapRect.()[Lcom/autonavi/amap/mapcore/FPoint;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// GetArray copies the Java array into a new managed FPoint[] and, with
			// TransferLocalRef, releases the local reference. Replacing elements in the returned
			// array does not change the Java array.
			return (global::Com.Autonavi.Amap.Mapcore.FPoint[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Autonavi.Amap.Mapcore.FPoint));
		}

		static Delegate cb_getClipRect;
#pragma warning disable 0169
		static Delegate GetGetClipRectHandler ()
		{
			if (cb_getClipRect == null)
				cb_getClipRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClipRect);
			return cb_getClipRect;
		}

		static IntPtr n_GetClipRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The same copy-out as the FPoint callback, for an IPoint[] result.
			return JNIEnv.NewArray (__this.GetClipRect ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='getClipRect' and count(parameter)=0]"
		[Register ("getClipRect", "()[Lcom/autonavi/amap/mapcore/IPoint;", "GetGetClipRectHandler")]
		public virtual unsafe global::Com.Autonavi.Amap.Mapcore.IPoint[] GetClipRect ()
		{
			const string __id = "getClipRect.()[Lcom/autonavi/amap/mapcore/IPoint;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Returns a managed copy, in contrast to the ClipRect property, which wraps the array
			// held in the Java field.
			return (global::Com.Autonavi.Amap.Mapcore.IPoint[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Autonavi.Amap.Mapcore.IPoint));
		}

		static Delegate cb_isOverlap_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetIsOverlap_Landroid_graphics_Rect_Handler ()
		{
			if (cb_isOverlap_Landroid_graphics_Rect_ == null)
				cb_isOverlap_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsOverlap_Landroid_graphics_Rect_);
			return cb_isOverlap_Landroid_graphics_Rect_;
		}

		static bool n_IsOverlap_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Rect argument is wrapped without taking over the JNI caller's reference, as in
			// the contains callback.
			global::Android.Graphics.Rect p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsOverlap (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='isOverlap' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("isOverlap", "(Landroid/graphics/Rect;)Z", "GetIsOverlap_Landroid_graphics_Rect_Handler")]
		public virtual unsafe bool IsOverlap (global::Android.Graphics.Rect p0)
		{
			// The overload is chosen by JNI signature: this one takes an android.graphics.Rect,
			// the other takes four ints.
			const string __id = "isOverlap.(Landroid/graphics/Rect;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Rect is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Placed after the call so the Rect wrapper cannot be collected while Java still reads
			// it.
			GC.KeepAlive (p0);
			return __rm;
		}

		static Delegate cb_isOverlap_IIII;
#pragma warning disable 0169
		static Delegate GetIsOverlap_IIIIHandler ()
		{
			if (cb_isOverlap_IIII == null)
				cb_isOverlap_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_Z) n_IsOverlap_IIII);
			return cb_isOverlap_IIII;
		}

		static bool n_IsOverlap_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsOverlap (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='isOverlap' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("isOverlap", "(IIII)Z", "GetIsOverlap_IIIIHandler")]
		public virtual unsafe bool IsOverlap (int p0, int p1, int p2, int p3)
		{
			const string __id = "isOverlap.(IIII)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// The four ints go through in the order given, and, with no object arguments, no
			// KeepAlive is needed.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_updateRect_Landroid_graphics_Rect_II;
#pragma warning disable 0169
		static Delegate GetUpdateRect_Landroid_graphics_Rect_IIHandler ()
		{
			// Cached like the other handlers; the Register attribute on UpdateRect names this
			// method for routing Java calls to n_UpdateRect_Landroid_graphics_Rect_II.
			if (cb_updateRect_Landroid_graphics_Rect_II == null)
				cb_updateRect_Landroid_graphics_Rect_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_UpdateRect_Landroid_graphics_Rect_II);
			return cb_updateRect_Landroid_graphics_Rect_II;
		}

		static void n_UpdateRect_Landroid_graphics_Rect_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Autonavi.Amap.Mapcore.Rectangle __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Rectangle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Rect argument is wrapped without taking over the JNI caller's reference before
			// dispatch to the virtual UpdateRect.
			global::Android.Graphics.Rect p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRect (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='Rectangle']/method[@name='updateRect' and count(parameter)=3 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("updateRect", "(Landroid/graphics/Rect;II)V", "GetUpdateRect_Landroid_graphics_Rect_IIHandler")]
		public virtual unsafe void UpdateRect (global::Android.Graphics.Rect p0, int p1, int p2)
		{
			const string __id = "updateRect.(Landroid/graphics/Rect;II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// For a managed subclass the call is nonvirtual, so base.UpdateRect in an override
			// runs the Java method instead of looping back.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// KeepAlive comes after the call so p0 can't be collected while the Java method runs.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Keyed by the Java class name, _members resolves every field and method key used above.
		/// As a static readonly field, it is initialized before any member of the class runs, so
		/// all of them share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/Rectangle", typeof (Rectangle));
	}
}
