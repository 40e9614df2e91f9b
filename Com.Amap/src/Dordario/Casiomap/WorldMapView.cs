/*
 * Lets .NET code drive a Java map surface view and hear back from it over JNI. Each public member
 * packs its arguments into JNI argument values, calls the Java method of the same name through the
 * shared `_members` table, and wraps whatever comes back. The static `n_` callbacks run the other
 * way: Java calls them, and they forward to managed overrides. The four Java listener interfaces
 * appear as .NET events. An implementor object is made on first subscription, handed to the
 * matching Java setter, and turns each Java callback into an `EventHandler` call with the view as
 * sender. The nested enums and the parameter class mirror Java types, and the parameter class
 * reads and writes each field through JNI on every access.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Casiomap {

	[Register ("com/dordario/casiomap/WorldMapView", DoNotGenerateAcw=true)]
	public partial class WorldMapView : global::Android.Views.SurfaceView, global::Android.Views.Choreographer.IFrameCallback
	{

		/// <summary>
		/// Finds the Java class by its JNI name and caches method and field IDs under
		/// "name.signature" keys. Every call in this class goes through it, so a mistyped signature
		/// string fails only when that call first runs, not at build time. The managed type passed
		/// here is what `ThresholdType` reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/WorldMapView", typeof (WorldMapView));

		/// <summary>
		/// Reads a static Java field on every get rather than caching it, so a change made on the
		/// Java side shows up at once. With `TransferLocalRef`, the returned wrapper takes over the
		/// local reference, so nothing needs deleting here. After the dot comes the JNI type
		/// descriptor of the nested class; the `$` separates the outer and inner class names.
		/// </summary>
		[Register ("OCEANUS_VIEW_PARAMS")]
		public static global::Com.Dordario.Casiomap.WorldMapView.ViewParams OceanusViewParams {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.ViewParams> (_members.StaticFields.GetObjectValue ("OCEANUS_VIEW_PARAMS.Lcom/dordario/casiomap/WorldMapView$ViewParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// `new` hides the inherited member of the same name. Returns the JNI class handle that
		/// `_members` resolved, for code that needs the raw class reference rather than an
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class uses this table for its own members, so it must be this class's table and
		/// not an inherited one.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the base object which Java class this wrapper
		/// binds. The runtime compares it with the instance's real type to tell the bound type
		/// apart from a managed subclass, and that choice steers how calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java view that already exists, such as one inflated from a
		/// layout or returned from Java. It creates no new Java object. `transfer` says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected WorldMapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java constructor with signature `(Context, AttributeSet, int)` returning
		/// void. In a JNI descriptor, `L...;` is an object type, `I` is an int and the trailing `V`
		/// is void. Chaining to base with a zero handle defers making the Java object to the body
		/// below.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe WorldMapView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet? p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java itself is constructing this object, for example
			// when a managed subclass is inflated from a layout. Carrying on would create a second
			// Java view bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on this stack frame. It is valid only until the constructor
			// returns, which is long enough because both create calls below are synchronous.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			// The attribute set may be null, and then a null JNI reference is passed. The cast to
			// `Java.Lang.Object` is needed to reach `Handle`, because the parameter is typed as an
			// interface.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			// Passing `GetType()` instead of a fixed type lets a managed subclass get its own Java
			// class. That way Java-side virtual calls on the new object reach the subclass's
			// overrides.
			var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			// The handle must be attached before the Java constructor runs. If the constructor
			// calls back into overridable methods, the runtime can then find this managed object
			// for the callback.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body on the object allocated above, using the same
			// descriptor so the same overload is chosen.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			// Keeps the context and attribute wrappers alive until the JNI call has finished, so
			// their finalizers cannot release the Java references while they are in use.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Same two-phase creation as the three-argument overload, with no int argument. The Java
		/// class's own two-argument constructor supplies whatever it uses in place of it.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WorldMapView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two slots: the context and the possibly null attribute set, in the order of the
			// descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Single-argument form for views built in code with no attributes. A null context is not
		/// checked here and is passed on as it is.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WorldMapView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			GC.KeepAlive (p0);
		}

		[Register ("com/dordario/casiomap/WorldMapView$CityNameBaseType", DoNotGenerateAcw=true)]
		public sealed partial class CityNameBaseType : global::Java.Lang.Enum
		{

			/// <summary>
			/// Has its own peer table keyed to the Java enum class. Lookups for the enum therefore
			/// never go through the outer view's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/WorldMapView$CityNameBaseType", typeof (CityNameBaseType));

			/// <summary>
			/// Each constant is read from the static field of the Java enum on every access. Java
			/// enum constants are single instances, so two reads refer to the same Java object.
			/// </summary>
			[Register ("None")]
			public static global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType None {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType> (_members.StaticFields.GetObjectValue ("None.Lcom/dordario/casiomap/WorldMapView$CityNameBaseType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Rhombus")]
			public static global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType Rhombus {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType> (_members.StaticFields.GetObjectValue ("Rhombus.Lcom/dordario/casiomap/WorldMapView$CityNameBaseType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RoundRect")]
			public static global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType RoundRect {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType> (_members.StaticFields.GetObjectValue ("RoundRect.Lcom/dordario/casiomap/WorldMapView$CityNameBaseType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only by the runtime to wrap an enum constant that came back from Java. Being
			/// internal, it stops callers from making values that have no Java constant behind
			/// them.
			/// </summary>
			internal CityNameBaseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Looks up a constant by its exact Java name, such as "Rhombus". Java's enum `valueOf`
			/// is case-sensitive and throws when no constant has that name.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dordario/casiomap/WorldMapView$CityNameBaseType;", "")]
			public static unsafe global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType ValueOf (string p0)
			{
				// The Java string is a local reference made here. The `finally` deletes it even if
				// the lookup throws, so repeated failures do not fill the local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dordario/casiomap/WorldMapView$CityNameBaseType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns a new managed array built from the array Java's `values()` returns, so
			/// changing its elements does not affect the enum.
			/// </summary>
			[Register ("values", "()[Lcom/dordario/casiomap/WorldMapView$CityNameBaseType;", "")]
			public static unsafe global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType[] Values ()
			{
				const string __id = "values.()[Lcom/dordario/casiomap/WorldMapView$CityNameBaseType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// `GetArray` takes over the local array reference and wraps each element, and
					// the cast fixes the element type for callers.
					return (global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType));
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='addCities' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dordario.casiomap.CityInfo&gt;']]"
		[Register ("addCities", "(Ljava/util/List;)V", "GetAddCities_Ljava_util_List_Handler")]
		public unsafe virtual void AddCities (global::System.Collections.Generic.IList<global::Com.Dordario.Casiomap.CityInfo> p0)
		{
			// Passes the whole list to Java's `addCities` in one call. The other list-taking
			// methods, `RemoveCities` and `StartMapView`, use the same pattern.
			const string __id = "addCities.(Ljava/util/List;)V";
			// Turns the managed list into a local JNI reference to a `java.util.List` that the
			// Java method can read.
			var native_p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Casiomap.CityInfo>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The list reference is deleted in `finally`, so it is released whether the Java
				// call returns or throws. `KeepAlive` keeps the managed list reachable until then.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='cancelCitySelection' and count(parameter)=0]"
		[Register ("cancelCitySelection", "()V", "GetCancelCitySelectionHandler")]
		public unsafe virtual void CancelCitySelection ()
		{
			// Takes no arguments, so a null argument pointer is passed. `InvokeVirtualVoidMethod`
			// picks virtual or non-virtual dispatch from the instance's type, so a managed
			// override that calls base reaches the Java method instead of calling itself again.
			const string __id = "cancelCitySelection.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='destroyMapView' and count(parameter)=0]"
		[Register ("destroyMapView", "()V", "GetDestroyMapViewHandler")]
		public unsafe virtual void DestroyMapView ()
		{
			// Forwards to Java's `destroyMapView`. Nothing on the managed side is disposed or
			// cleared here. The wrapper and its event implementors keep their references until
			// they are disposed or collected.
			const string __id = "destroyMapView.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='doFrame' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("doFrame", "(J)V", "GetDoFrame_JHandler")]
		public unsafe virtual void DoFrame (long p0)
		{
			// Implements `Choreographer.IFrameCallback`. The long frame time the choreographer
			// supplies is passed to Java unchanged, as a JNI `J` (long).
			const string __id = "doFrame.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='drag' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("drag", "(FFFF)V", "GetDrag_FFFFHandler")]
		public unsafe virtual void Drag (float p0, float p1, float p2, float p3)
		{
			// Passes four floats, in order, to Java's `drag` with descriptor `(FFFF)V`. The slot
			// order must match the descriptor, because JNI matches arguments by position only.
			const string __id = "drag.(FFFF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getCities' and count(parameter)=0]"
		[Register ("getCities", "()[Lcom/dordario/casiomap/CityInfo;", "GetGetCitiesHandler")]
		public unsafe virtual global::Com.Dordario.Casiomap.CityInfo?[] GetCities ()
		{
			// The descriptor's `[L...;` return type is an array of city objects. The result is
			// typed with nullable elements because the Java array may hold null entries.
			const string __id = "getCities.()[Lcom/dordario/casiomap/CityInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `GetArray` takes over the local array reference and builds a managed array of
				// city wrappers, one for each Java element.
				return (global::Com.Dordario.Casiomap.CityInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dordario.Casiomap.CityInfo));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getCity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCity", "(I)Lcom/dordario/casiomap/CityInfo;", "GetGetCity_IHandler")]
		public unsafe virtual global::Com.Dordario.Casiomap.CityInfo GetCity (int p0)
		{
			// Passes the int to Java's `getCity` and wraps the returned object. No range check is
			// made here, so an out-of-range value has whatever effect the Java method gives it.
			const string __id = "getCity.(I)Lcom/dordario/casiomap/CityInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.CityInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getCurrentLocationMarker' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap CurrentLocationMarker {
			// The attribute sits on the getter because the property maps to a Java getter. Each
			// read calls Java and wraps the `Bitmap` it returns, so no managed copy is cached.
			[Register ("getCurrentLocationMarker", "()Landroid/graphics/Bitmap;", "GetGetCurrentLocationMarkerHandler")]
			get {
				// Every read of this property is a JNI call. Code that draws each frame should
				// read it once and keep the result rather than reading it repeatedly.
				const string __id = "getCurrentLocationMarker.()Landroid/graphics/Bitmap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='isHighlightTimezone' and count(parameter)=0]"
		public virtual unsafe bool IsHighlightTimezone {
			// `Z` in the descriptor is a JNI boolean. The value comes straight from the Java
			// getter on each read.
			[Register ("isHighlightTimezone", "()Z", "GetIsHighlightTimezoneHandler")]
			get {
				const string __id = "isHighlightTimezone.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='isOtherCitiesVisible' and count(parameter)=0]"
		public virtual unsafe bool IsOtherCitiesVisible {
			// Read-only. The visibility it reports is set through `SetCityVisible`, which maps to
			// a Java setter with a different name, so the two are not paired as one property.
			[Register ("isOtherCitiesVisible", "()Z", "GetIsOtherCitiesVisibleHandler")]
			get {
				const string __id = "isOtherCitiesVisible.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getLastMovedCoord' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.PointF LastMovedCoord {
			// Returns an `Android.Graphics.PointF` wrapper on the Java point. Since it wraps the
			// Java object rather than a managed struct, writing to its coordinates changes the
			// Java object itself.
			[Register ("getLastMovedCoord", "()Landroid/graphics/PointF;", "GetGetLastMovedCoordHandler")]
			get {
				const string __id = "getLastMovedCoord.()Landroid/graphics/PointF;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getLocation' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("getLocation", "(FF)Lcom/dordario/casiomap/CityInfo$LatLng;", "GetGetLocation_FFHandler")]
		public unsafe virtual global::Com.Dordario.Casiomap.CityInfo.LatLng GetLocation (float p0, float p1)
		{
			// Sends two floats and gets back an object of the nested Java type `CityInfo$LatLng`.
			// The `$` in the descriptor names the inner class.
			const string __id = "getLocation.(FF)Lcom/dordario/casiomap/CityInfo$LatLng;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.CityInfo.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getMapScale' and count(parameter)=0]"
		public virtual unsafe float MapScale {
			// Get and set map to two separate Java methods, `getMapScale` and `setMapScale`. Each
			// has its own connector, so a managed subclass can override either accessor.
			[Register ("getMapScale", "()F", "GetGetMapScaleHandler")]
			get {
				const string __id = "getMapScale.()F";
				try {
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
			// The setter passes the assigned float unchanged. Any limits on the scale are whatever
			// the Java setter enforces.
			[Register ("setMapScale", "(F)V", "GetSetMapScale_FHandler")]
			set {
				const string __id = "setMapScale.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getMarker' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap Marker {
			// Like the other bitmap getters, it wraps whatever Java returns on each call, so two
			// reads may give two wrapper objects for the same Java bitmap.
			[Register ("getMarker", "()Landroid/graphics/Bitmap;", "GetGetMarkerHandler")]
			get {
				const string __id = "getMarker.()Landroid/graphics/Bitmap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getPointCityNameIcon' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap PointCityNameIcon {
			// Read-only here. It is set through `SetPointNameIcon`, which takes the bitmap and two
			// floats.
			[Register ("getPointCityNameIcon", "()Landroid/graphics/Bitmap;", "GetGetPointCityNameIconHandler")]
			get {
				const string __id = "getPointCityNameIcon.()Landroid/graphics/Bitmap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getPointMarker' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap PointMarker {
			// Paired with `SetPointMarker`, whose float argument is not returned by this getter.
			[Register ("getPointMarker", "()Landroid/graphics/Bitmap;", "GetGetPointMarkerHandler")]
			get {
				const string __id = "getPointMarker.()Landroid/graphics/Bitmap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getSelectedCityCoord' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.PointF SelectedCityCoord {
			// Reads Java's `getSelectedCityCoord` on each access. After a `CancelCitySelection`,
			// the value is whatever the Java getter then returns.
			[Register ("getSelectedCityCoord", "()Landroid/graphics/PointF;", "GetGetSelectedCityCoordHandler")]
			get {
				const string __id = "getSelectedCityCoord.()Landroid/graphics/PointF;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='getViewParams' and count(parameter)=0]"
		[Register ("getViewParams", "()Lcom/dordario/casiomap/WorldMapView$ViewParams;", "GetGetViewParamsHandler")]
		public virtual unsafe global::Com.Dordario.Casiomap.WorldMapView.ViewParams GetViewParams ()
		{
			// Declared as a method rather than a property because its setter, `SetViewParams`,
			// takes a nullable argument. Each call returns a wrapper on the Java object that Java
			// holds.
			const string __id = "getViewParams.()Lcom/dordario/casiomap/WorldMapView$ViewParams;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.ViewParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='highlightTimezone' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("highlightTimezone", "(I)V", "GetHighlightTimezone_IHandler")]
		public unsafe virtual void HighlightTimezone (int p0)
		{
			// Passes one int to Java's `highlightTimezone`. The toggle is a separate call,
			// `SetHighlightTimezone`, that takes two booleans.
			const string __id = "highlightTimezone.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='moveTo' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='float']]"
		[Register ("moveTo", "(DDF)V", "GetMoveTo_DDFHandler")]
		public unsafe virtual void MoveTo (double p0, double p1, float p2)
		{
			// Descriptor `(DDF)V`: two doubles and a float, returning void. The slots must stay in
			// that order, and the `SelectCity` overload with the same signature follows the same
			// layout.
			const string __id = "moveTo.(DDF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='moveToAnimate' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='float'] and parameter[4][@type='long'] and parameter[5][@type='int']]"
		[Register ("moveToAnimate", "(DDFJI)V", "GetMoveToAnimate_DDFJIHandler")]
		public unsafe virtual void MoveToAnimate (double p0, double p1, float p2, long p3, int p4)
		{
			// Descriptor `(DDFJI)V`: double, double, float, long, int. Five slots are
			// stack-allocated and filled in descriptor order, then forwarded without any check.
			const string __id = "moveToAnimate.(DDFJI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the implementor shared by every `MapCancel` subscriber. Being weak, it
		/// does not keep the implementor alive. Once Java drops the listener and it is collected,
		/// the next add makes a fresh one.
		/// </summary>
		WeakReference? weak_implementor_SetOnMapCancelListener;

		/// <summary>
		/// On add, the helper reuses the live implementor held by the weak reference, or creates
		/// one through the factory and passes it to `SetOnMapCancelListener`. It then appends the
		/// handler to the implementor's delegate.
		/// </summary>
		public event global::System.EventHandler MapCancel {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListenerImplementor>(
					ref weak_implementor_SetOnMapCancelListener,
					__CreateIOnMapCancelListenerImplementor,
					SetOnMapCancelListener,
					h => h.Handler += value); }
			// On remove, the handler is taken off. When `__IsEmpty` then reports no handlers left,
			// the Java listener is set to null, so Java stops calling back into a wrapper with
			// nothing to notify.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListenerImplementor>(
					ref weak_implementor_SetOnMapCancelListener,
					global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListenerImplementor.__IsEmpty,
					__v => SetOnMapCancelListener ((global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener) null!),
					h => h.Handler -= value); }
		}

		/// <summary>
		/// Factory used by the event accessors. It passes `this`, so every `MapCancel` handler gets
		/// the view as its sender.
		/// </summary>
		global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListenerImplementor __CreateIOnMapCancelListenerImplementor () {
			return new global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListenerImplementor (this);
		}

		[Register ("com/dordario/casiomap/WorldMapView$OnMapCancelListener", DoNotGenerateAcw=true)]
		internal partial class IOnMapCancelListenerInvoker : global::Java.Lang.Object, IOnMapCancelListener {

			/// <summary>
			/// Wraps a Java object that implements the cancel-listener interface in Java, for
			/// example one returned to managed code from a Java call.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/WorldMapView$OnMapCancelListener", typeof (IOnMapCancelListenerInvoker));

			/// <summary>
			/// Resolves the interface class. It is used only by `Validate`, while method lookups
			/// use the object's own class held in `class_ref`.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance's own class, not the interface, because the object behind this
			/// wrapper is an arbitrary Java class that implements the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// `new` hides the base `GetObject`. Gives the interface-typed wrapper the runtime uses
			/// when it converts a handle to this interface.
			/// </summary>
			public static new global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement the interface is rejected with an `InvalidCastException` naming its real
			/// class, instead of failing later at a method call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.casiomap.WorldMapView.OnMapCancelListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before the base class releases the object handle.
			/// Setting the field to zero makes a second `Dispose` skip the delete, so the same
			/// global reference is never freed twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Global reference to the wrapped object's class, owned by this invoker. It is made in
			/// the constructor and freed in `Dispose`.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// `Validate` runs inside the base-constructor argument, so an object of the wrong type
			/// never becomes a live wrapper.
			/// </summary>
			public IOnMapCancelListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` returns a local reference that is only valid during this native
				// frame. It is promoted to a global reference so later method lookups can use it,
				// and the local one is deleted straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached so the marshaling delegate is made once. The cached reference also keeps it
			/// from being collected while Java's native method table still points at it.
			/// </summary>
			static Delegate? cb_onMapCancel;
#pragma warning disable 0169
			/// <summary>
			/// The runtime calls this connector, named in the interface's `Register` attribute,
			/// when a managed class implements the interface. It registers `n_OnMapCancel` as the
			/// native body of the Java method.
			/// </summary>
			static Delegate GetOnMapCancelHandler ()
			{
				// `JNINativeWrapper.CreateDelegate` wraps the static method so that an exception
				// thrown in managed code is handled by the runtime at the JNI boundary. In the
				// delegate type name, `PP_V` stands for the env and `this` pointers with a void
				// return.
				if (cb_onMapCancel == null)
					cb_onMapCancel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnMapCancel));
				return cb_onMapCancel;
			}

			/// <summary>
			/// Java calls this when it invokes `onMapCancel` on a Java object backed by managed
			/// code. It finds the managed peer without taking ownership, because the reference
			/// belongs to the JNI call frame.
			/// </summary>
			static void n_OnMapCancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMapCancel ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on first use. Because it is looked up on this object's
			/// class, it cannot be shared with invokers that wrap other classes.
			/// </summary>
			IntPtr id_onMapCancel;
			/// <summary>
			/// Calls the Java implementation of `onMapCancel` on the wrapped object. It takes no
			/// arguments, so no argument array is built.
			/// </summary>
			public unsafe void OnMapCancel ()
			{
				if (id_onMapCancel == IntPtr.Zero)
					id_onMapCancel = JNIEnv.GetMethodID (class_ref, "onMapCancel", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onMapCancel);
			}

		}

		[global::Android.Runtime.Register ("mono/com/dordario/casiomap/WorldMapView_OnMapCancelListenerImplementor")]
		internal sealed partial class IOnMapCancelListenerImplementor : global::Java.Lang.Object, IOnMapCancelListener {

			/// <summary>
			/// The object handed to handlers as sender. The factory always passes the
			/// `WorldMapView` that created this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java half of this managed listener: `StartCreateInstance` allocates it,
			/// the base constructor takes the local reference, and `FinishCreateInstance` runs its
			/// no-argument constructor.
			/// </summary>
			public IOnMapCancelListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/casiomap/WorldMapView_OnMapCancelListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs once the handle is attached, so if the Java constructor calls back, the
				// runtime can already resolve this managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// The multicast delegate the event accessors add to and remove from. The warning is
			/// suppressed because the field is assigned only through those accessor lambdas.
			/// </summary>
			public global::System.EventHandler? Handler;
#pragma warning restore 0649

			/// <summary>
			/// Java calls this through `n_OnMapCancel`. Copying the delegate to a local first means
			/// a handler removed between the null check and the call cannot leave a null to invoke.
			/// Each raise gets a new `EventArgs`.
			/// </summary>
			public void OnMapCancel ()
			{
				global::System.EventHandler? __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// The remove path's test for "no subscribers left". When it returns true, the Java
			/// listener is cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnMapCancelListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Holds the shared `MapFinish` implementor weakly, the same way the cancel event does. The
		/// finish and cancel events keep separate implementors and separate Java listeners.
		/// </summary>
		WeakReference? weak_implementor_SetOnMapFinishListener;

		/// <summary>
		/// Subscribing registers the implementor through `SetOnMapFinishListener`. Calling that
		/// setter directly with another listener bypasses this event and its weak reference.
		/// </summary>
		public event global::System.EventHandler MapFinish {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListenerImplementor>(
					ref weak_implementor_SetOnMapFinishListener,
					__CreateIOnMapFinishListenerImplementor,
					SetOnMapFinishListener,
					h => h.Handler += value); }
			// When the last handler is removed, `null` is passed to the Java setter. The `null!`
			// only silences the nullable warning and does not change the value sent.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListenerImplementor>(
					ref weak_implementor_SetOnMapFinishListener,
					global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListenerImplementor.__IsEmpty,
					__v => SetOnMapFinishListener ((global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener) null!),
					h => h.Handler -= value); }
		}

		/// <summary>
		/// Factory used only when no live implementor exists. It passes the view as the sender for
		/// `MapFinish` handlers.
		/// </summary>
		global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListenerImplementor __CreateIOnMapFinishListenerImplementor () {
			return new global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListenerImplementor (this);
		}

		[Register ("com/dordario/casiomap/WorldMapView$OnMapFinishListener", DoNotGenerateAcw=true)]
		internal partial class IOnMapFinishListenerInvoker : global::Java.Lang.Object, IOnMapFinishListener {

			/// <summary>
			/// Peer table for the finish-listener interface. It is used only to resolve the
			/// interface class for `Validate`.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/WorldMapView$OnMapFinishListener", typeof (IOnMapFinishListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checks the instance against the interface before wrapping, so a wrong object
				// fails here with its real class name in the message.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.casiomap.WorldMapView.OnMapFinishListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference first and zeroes it, so a repeated `Dispose` does
			/// nothing harmful, and then lets the base release the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			IntPtr class_ref;

			/// <summary>
			/// Turns the object's class into a global reference, because the local reference from
			/// `GetObjectClass` does not outlive this native call.
			/// </summary>
			public IOnMapFinishListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onMapFinish;
#pragma warning disable 0169
			/// <summary>
			/// Registered as the native body of `onMapFinish` for managed implementors. The
			/// delegate is created once and kept in the static field.
			/// </summary>
			static Delegate GetOnMapFinishHandler ()
			{
				if (cb_onMapFinish == null)
					cb_onMapFinish = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnMapFinish));
				return cb_onMapFinish;
			}

			/// <summary>
			/// Entry point from Java. It resolves the managed peer without taking ownership of the
			/// caller's reference, then calls the interface method, which on the implementor raises
			/// `MapFinish`.
			/// </summary>
			static void n_OnMapFinish (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMapFinish ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Looked up lazily on the first call and reused afterwards, for as long as this
			/// invoker lives.
			/// </summary>
			IntPtr id_onMapFinish;
			public unsafe void OnMapFinish ()
			{
				if (id_onMapFinish == IntPtr.Zero)
					id_onMapFinish = JNIEnv.GetMethodID (class_ref, "onMapFinish", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onMapFinish);
			}

		}

		[global::Android.Runtime.Register ("mono/com/dordario/casiomap/WorldMapView_OnMapFinishListenerImplementor")]
		internal sealed partial class IOnMapFinishListenerImplementor : global::Java.Lang.Object, IOnMapFinishListener {

			object sender;

			/// <summary>
			/// Builds the Java object that Java will call, then records the sender that `MapFinish`
			/// handlers receive.
			/// </summary>
			public IOnMapFinishListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/casiomap/WorldMapView_OnMapFinishListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public global::System.EventHandler? Handler;
#pragma warning restore 0649

			/// <summary>
			/// Raises `MapFinish` with the view as sender. When no handler is attached it does
			/// nothing, which can happen briefly after the last handler is removed.
			/// </summary>
			public void OnMapFinish ()
			{
				global::System.EventHandler? __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// True once `Handler` is null, which tells the remove path to clear the Java finish
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (IOnMapFinishListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// One weak reference shared by `Dragged`, `Scaled` and `Tapped`, because Java has a single
		/// gesture listener that carries all three callbacks.
		/// </summary>
		WeakReference? weak_implementor_SetOnMapGestureEventListener;

		/// <summary>
		/// Each of the three gesture events adds its own delegate to the same implementor. The
		/// first subscription to any of them registers the implementor with Java, and the others
		/// reuse it.
		/// </summary>
		public event global::System.EventHandler<DraggedEventArgs> Dragged {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor>(
					ref weak_implementor_SetOnMapGestureEventListener,
					__CreateIOnMapGestureEventListenerImplementor,
					SetOnMapGestureEventListener,
					h => h.OnDraggedHandler += value); }
			// Removing a `Dragged` handler clears the Java listener only when `__IsEmpty` finds
			// all three delegates null. For example, with `Dragged` and `Tapped` subscribed,
			// removing `Dragged` leaves `Tapped` non-null, so the listener stays; removing
			// `Tapped` afterwards clears it.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor>(
					ref weak_implementor_SetOnMapGestureEventListener,
					global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor.__IsEmpty,
					__v => SetOnMapGestureEventListener ((global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener) null!),
					h => h.OnDraggedHandler -= value); }
		}

		/// <summary>
		/// Shares the gesture implementor. Its handler is added to `OnScaledHandler`, so scale
		/// callbacks from Java raise only this event.
		/// </summary>
		public event global::System.EventHandler<ScaledEventArgs> Scaled {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor>(
					ref weak_implementor_SetOnMapGestureEventListener,
					__CreateIOnMapGestureEventListenerImplementor,
					SetOnMapGestureEventListener,
					h => h.OnScaledHandler += value); }
			// Removal follows the same all-three rule as `Dragged`, so subscribers to the other
			// two gesture events keep receiving callbacks.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor>(
					ref weak_implementor_SetOnMapGestureEventListener,
					global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor.__IsEmpty,
					__v => SetOnMapGestureEventListener ((global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener) null!),
					h => h.OnScaledHandler -= value); }
		}

		/// <summary>
		/// Raised when Java calls `onTapped` with a city object. The `TappedEventArgs` carries that
		/// object.
		/// </summary>
		public event global::System.EventHandler<TappedEventArgs> Tapped {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor>(
					ref weak_implementor_SetOnMapGestureEventListener,
					__CreateIOnMapGestureEventListenerImplementor,
					SetOnMapGestureEventListener,
					h => h.OnTappedHandler += value); }
			// Clears the Java gesture listener only when the `Dragged` and `Scaled` delegates are
			// also empty.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor>(
					ref weak_implementor_SetOnMapGestureEventListener,
					global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor.__IsEmpty,
					__v => SetOnMapGestureEventListener ((global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener) null!),
					h => h.OnTappedHandler -= value); }
		}

		/// <summary>
		/// Made once per live gesture listener. All three gesture events read the view as sender
		/// from it.
		/// </summary>
		global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor __CreateIOnMapGestureEventListenerImplementor () {
			return new global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListenerImplementor (this);
		}

		[Register ("com/dordario/casiomap/WorldMapView$OnMapGestureEventListener", DoNotGenerateAcw=true)]
		internal partial class IOnMapGestureEventListenerInvoker : global::Java.Lang.Object, IOnMapGestureEventListener {

			/// <summary>
			/// Peer table for the gesture-listener interface. `Validate` uses it to check that a
			/// wrapped object implements the interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/WorldMapView$OnMapGestureEventListener", typeof (IOnMapGestureEventListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.casiomap.WorldMapView.OnMapGestureEventListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			IntPtr class_ref;

			/// <summary>
			/// Keeps a global reference to the real class of the wrapped listener. The three lazy
			/// method-ID lookups below all use it.
			/// </summary>
			public IOnMapGestureEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for `onDragged`. `PPL_V` marks one object argument and a void
			/// return.
			/// </summary>
			static Delegate? cb_onDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_;
#pragma warning disable 0169
			static Delegate GetOnDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_Handler ()
			{
				if (cb_onDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_ == null)
					cb_onDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_));
				return cb_onDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_;
			}

			/// <summary>
			/// Java calls this with the listener and a status enum object. Both are resolved
			/// without taking ownership, because the references belong to the JNI call frame.
			/// </summary>
			static void n_OnDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the status enum passed by Java. The `!` silences the nullable warning; if
				// Java passed null, `GetObject` returns null and a null status reaches the
				// listener.
				global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDragged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The `onDragged` method ID, looked up once per invoker on the wrapped object's class
			/// and reused afterwards.
			/// </summary>
			IntPtr id_onDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_;
			public unsafe void OnDragged (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0)
			{
				if (id_onDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_ == IntPtr.Zero)
					id_onDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_ = JNIEnv.GetMethodID (class_ref, "onDragged", "(Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;)V");
				// `JValue` is the raw JNI argument union used by `JNIEnv.CallVoidMethod`. A null
				// status becomes a null reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_, __args);
			}

			static Delegate? cb_onScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F;
#pragma warning disable 0169
			/// <summary>
			/// `PPLF_V`: an object and a float, returning void, matching
			/// `onScaled(GestureEventStatus, float)`.
			/// </summary>
			static Delegate GetOnScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_FHandler ()
			{
				if (cb_onScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F == null)
					cb_onScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLF_V (n_OnScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F));
				return cb_onScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F;
			}

			/// <summary>
			/// Forwards the status and the float to the listener, unchanged and in that order.
			/// </summary>
			static void n_OnScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
			{
				global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnScaled (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F;
			public unsafe void OnScaled (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0, float p1)
			{
				if (id_onScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F == IntPtr.Zero)
					id_onScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F = JNIEnv.GetMethodID (class_ref, "onScaled", "(Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;F)V");
				// Two slots in descriptor order: the status object, then the float.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_F, __args);
			}

			/// <summary>
			/// `onTapped` uses the same `PPL_V` delegate shape as `onDragged`, because both take
			/// one object and return void.
			/// </summary>
			static Delegate? cb_onTapped_Lcom_dordario_casiomap_CityInfo_;
#pragma warning disable 0169
			static Delegate GetOnTapped_Lcom_dordario_casiomap_CityInfo_Handler ()
			{
				if (cb_onTapped_Lcom_dordario_casiomap_CityInfo_ == null)
					cb_onTapped_Lcom_dordario_casiomap_CityInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnTapped_Lcom_dordario_casiomap_CityInfo_));
				return cb_onTapped_Lcom_dordario_casiomap_CityInfo_;
			}

			/// <summary>
			/// Resolves the tapped city object from Java without taking ownership and passes it to
			/// the listener.
			/// </summary>
			static void n_OnTapped_Lcom_dordario_casiomap_CityInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Dordario.Casiomap.CityInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.CityInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnTapped (p0);
			}
#pragma warning restore 0169

			IntPtr id_onTapped_Lcom_dordario_casiomap_CityInfo_;
			/// <summary>
			/// Calls the Java implementation's `onTapped` with the city wrapped as a JNI argument.
			/// </summary>
			public unsafe void OnTapped (global::Com.Dordario.Casiomap.CityInfo p0)
			{
				if (id_onTapped_Lcom_dordario_casiomap_CityInfo_ == IntPtr.Zero)
					id_onTapped_Lcom_dordario_casiomap_CityInfo_ = JNIEnv.GetMethodID (class_ref, "onTapped", "(Lcom/dordario/casiomap/CityInfo;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onTapped_Lcom_dordario_casiomap_CityInfo_, __args);
			}

		}

		public partial class DraggedEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Carries the status that Java passed to `onDragged`, unchanged. It may be null.
			/// </summary>
			public DraggedEventArgs (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0)
			{
				this.p0 = p0;
			}

			global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0;
			public global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? P0 {
				get { return p0; }
			}
		}

		public partial class ScaledEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Holds both `onScaled` arguments: the status in `P0` and the float in `P1`, in Java's
			/// parameter order.
			/// </summary>
			public ScaledEventArgs (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0, float p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0;
			public global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? P0 {
				get { return p0; }
			}

			float p1;
			public float P1 {
				get { return p1; }
			}
		}

		public partial class TappedEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Wraps the city object from `onTapped`. The property exposes the same wrapper
			/// instance the implementor received.
			/// </summary>
			public TappedEventArgs (global::Com.Dordario.Casiomap.CityInfo p0)
			{
				this.p0 = p0;
			}

			global::Com.Dordario.Casiomap.CityInfo p0;
			public global::Com.Dordario.Casiomap.CityInfo P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/dordario/casiomap/WorldMapView_OnMapGestureEventListenerImplementor")]
		internal sealed partial class IOnMapGestureEventListenerImplementor : global::Java.Lang.Object, IOnMapGestureEventListener {

			/// <summary>
			/// The view that created this implementor. It is passed as sender to all three gesture
			/// events.
			/// </summary>
			object sender;

			/// <summary>
			/// One Java object serves all three gesture callbacks, because the Java interface
			/// declares all three methods.
			/// </summary>
			public IOnMapGestureEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/casiomap/WorldMapView_OnMapGestureEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// One delegate per gesture event. Each can be null on its own, and `__IsEmpty` checks
			/// all three together.
			/// </summary>
			public global::System.EventHandler<DraggedEventArgs>? OnDraggedHandler;
			public global::System.EventHandler<ScaledEventArgs>? OnScaledHandler;
			public global::System.EventHandler<TappedEventArgs>? OnTappedHandler;
#pragma warning restore 0649

			/// <summary>
			/// Copies the delegate to a local before checking and invoking it, then builds the
			/// event args from the raw status.
			/// </summary>
			public void OnDragged (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0)
			{
				global::System.EventHandler<DraggedEventArgs>? __h = OnDraggedHandler;
				if (__h != null)
					__h (sender, new DraggedEventArgs (p0));
			}

			/// <summary>
			/// Raises `Scaled` only if it has subscribers. The status and the float from Java go
			/// unchanged into `ScaledEventArgs`.
			/// </summary>
			public void OnScaled (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0, float p1)
			{
				global::System.EventHandler<ScaledEventArgs>? __h = OnScaledHandler;
				if (__h != null)
					__h (sender, new ScaledEventArgs (p0, p1));
			}

			/// <summary>
			/// Raises `Tapped` with the city object Java passed. The args object is built only when
			/// a handler exists.
			/// </summary>
			public void OnTapped (global::Com.Dordario.Casiomap.CityInfo p0)
			{
				global::System.EventHandler<TappedEventArgs>? __h = OnTappedHandler;
				if (__h != null)
					__h (sender, new TappedEventArgs (p0));
			}

			/// <summary>
			/// All three must be null. While any gesture event still has a subscriber, the shared
			/// Java listener stays registered.
			/// </summary>
			internal static bool __IsEmpty (IOnMapGestureEventListenerImplementor value)
			{
				return value.OnDraggedHandler == null && value.OnScaledHandler == null && value.OnTappedHandler == null;
			}
		}

		/// <summary>
		/// Weak reference for the `MapStart` implementor, separate from the finish and cancel ones.
		/// </summary>
		WeakReference? weak_implementor_SetOnMapStartListener;

		/// <summary>
		/// The first `MapStart` subscriber registers the implementor through
		/// `SetOnMapStartListener`; later subscribers only add to its delegate.
		/// </summary>
		public event global::System.EventHandler MapStart {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListenerImplementor>(
					ref weak_implementor_SetOnMapStartListener,
					__CreateIOnMapStartListenerImplementor,
					SetOnMapStartListener,
					h => h.Handler += value); }
			// Clears the Java start listener once the last `MapStart` handler is gone.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener, global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListenerImplementor>(
					ref weak_implementor_SetOnMapStartListener,
					global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListenerImplementor.__IsEmpty,
					__v => SetOnMapStartListener ((global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener) null!),
					h => h.Handler -= value); }
		}

		/// <summary>
		/// Factory for the start listener. The view becomes the sender of every `MapStart` event.
		/// </summary>
		global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListenerImplementor __CreateIOnMapStartListenerImplementor () {
			return new global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListenerImplementor (this);
		}

		[Register ("com/dordario/casiomap/WorldMapView$OnMapStartListener", DoNotGenerateAcw=true)]
		internal partial class IOnMapStartListenerInvoker : global::Java.Lang.Object, IOnMapStartListener {

			/// <summary>
			/// Peer table for the start-listener interface. It is used only to resolve the class
			/// that `Validate` checks against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/WorldMapView$OnMapStartListener", typeof (IOnMapStartListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose object does not implement the start-listener interface
				// before any wrapper is built for it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.casiomap.WorldMapView.OnMapStartListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference first and only once, then hands off to the base
			/// dispose.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			IntPtr class_ref;

			/// <summary>
			/// As with the other invokers, the class reference is promoted to global here so later
			/// `GetMethodID` calls can use it.
			/// </summary>
			public IOnMapStartListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onMapStart;
#pragma warning disable 0169
			/// <summary>
			/// Registered by the runtime as the native `onMapStart` for managed implementors. It is
			/// cached in the static field.
			/// </summary>
			static Delegate GetOnMapStartHandler ()
			{
				if (cb_onMapStart == null)
					cb_onMapStart = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnMapStart));
				return cb_onMapStart;
			}

			/// <summary>
			/// Resolves the managed peer of the Java listener and calls `OnMapStart`, which on the
			/// implementor raises the `MapStart` event.
			/// </summary>
			static void n_OnMapStart (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMapStart ();
			}
#pragma warning restore 0169

			IntPtr id_onMapStart;
			/// <summary>
			/// Calls Java's `onMapStart` on a listener implemented in Java. The method ID is cached
			/// after the first call.
			/// </summary>
			public unsafe void OnMapStart ()
			{
				if (id_onMapStart == IntPtr.Zero)
					id_onMapStart = JNIEnv.GetMethodID (class_ref, "onMapStart", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onMapStart);
			}

		}

		[global::Android.Runtime.Register ("mono/com/dordario/casiomap/WorldMapView_OnMapStartListenerImplementor")]
		internal sealed partial class IOnMapStartListenerImplementor : global::Java.Lang.Object, IOnMapStartListener {

			object sender;

			/// <summary>
			/// Allocates the Java listener object, runs its no-argument constructor, and records
			/// the view as sender.
			/// </summary>
			public IOnMapStartListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/casiomap/WorldMapView_OnMapStartListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public global::System.EventHandler? Handler;
#pragma warning restore 0649

			/// <summary>
			/// Takes a local copy of the delegate before invoking it, so a handler removed
			/// concurrently cannot cause a null call.
			/// </summary>
			public void OnMapStart ()
			{
				global::System.EventHandler? __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// The start event has a single delegate, so this is a plain null check.
			/// </summary>
			internal static bool __IsEmpty (IOnMapStartListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='onClick' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onClick", "(FF)V", "GetOnClick_FFHandler")]
		public unsafe virtual void OnClick (float p0, float p1)
		{
			// Passes two floats to Java's `onClick`. This is not Android's `View.OnClickListener`:
			// that takes a `View`, while this signature is `(FF)V`.
			const string __id = "onClick.(FF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public unsafe virtual void OnPause ()
		{
			// Forwards to Java's `onPause`. The wrapper itself does not tie this to any activity
			// lifecycle.
			const string __id = "onPause.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public unsafe virtual void OnResume ()
		{
			// Forwards to Java's `onResume` with no arguments.
			const string __id = "onResume.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='removeCities' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dordario.casiomap.CityInfo&gt;']]"
		[Register ("removeCities", "(Ljava/util/List;)V", "GetRemoveCities_Ljava_util_List_Handler")]
		public unsafe virtual void RemoveCities (global::System.Collections.Generic.IList<global::Com.Dordario.Casiomap.CityInfo> p0)
		{
			// Same pattern as `AddCities`: the list becomes a local JNI reference, which is
			// deleted in `finally` after the Java call.
			const string __id = "removeCities.(Ljava/util/List;)V";
			var native_p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Casiomap.CityInfo>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='saveScreen' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("saveScreen", "(Ljava/lang/String;)Z", "GetSaveScreen_Ljava_lang_String_Handler")]
		public unsafe virtual bool SaveScreen (string p0)
		{
			// Returns the boolean from Java's `saveScreen`. The string is turned into a Java
			// string for the call and freed afterwards.
			const string __id = "saveScreen.(Ljava/lang/String;)Z";
			// The Java string is a local reference created before the `try`. The `finally` deletes
			// it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='selectCity' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='float']]"
		[Register ("selectCity", "(DDF)V", "GetSelectCity_DDFHandler")]
		public unsafe virtual void SelectCity (double p0, double p1, float p2)
		{
			// One of three `selectCity` overloads. JNI picks among them only by the descriptor,
			// here `(DDF)V`, so each needs its own `__id` string.
			const string __id = "selectCity.(DDF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='selectCity' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("selectCity", "(IF)V", "GetSelectCity_IFHandler")]
		public unsafe virtual void SelectCity (int p0, float p1)
		{
			// The `(IF)V` overload: an int and a float, in that order.
			const string __id = "selectCity.(IF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='selectCity' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='float']]"
		[Register ("selectCity", "(ILjava/lang/String;IF)V", "GetSelectCity_ILjava_lang_String_IFHandler")]
		public unsafe virtual void SelectCity (int p0, string? p1, int p2, float p3)
		{
			// The `(ILjava/lang/String;IF)V` overload. Its string argument may be null, as its
			// nullable type allows.
			const string __id = "selectCity.(ILjava/lang/String;IF)V";
			// Converted into a Java string before the `try`, and deleted in the `finally` once
			// Java's `selectCity` returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setCityVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCityVisible", "(Z)V", "GetSetCityVisible_ZHandler")]
		public unsafe virtual void SetCityVisible (bool p0)
		{
			// Passes the boolean to Java's `setCityVisible`. The matching getter is
			// `IsOtherCitiesVisible`.
			const string __id = "setCityVisible.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setCurrentLocationMarker' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='float']]"
		[Register ("setCurrentLocationMarker", "(Landroid/graphics/Bitmap;F)V", "GetSetCurrentLocationMarker_Landroid_graphics_Bitmap_FHandler")]
		public unsafe virtual void SetCurrentLocationMarker (global::Android.Graphics.Bitmap p0, float p1)
		{
			// Sends a bitmap and a float. The bitmap wrapper's handle goes to Java as a JNI object
			// argument.
			const string __id = "setCurrentLocationMarker.(Landroid/graphics/Bitmap;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the bitmap wrapper reachable until the Java call returns, so its reference
				// is not released by a finalizer mid-call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setHighlightTimezone' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setHighlightTimezone", "(ZZ)V", "GetSetHighlightTimezone_ZZHandler")]
		public unsafe virtual void SetHighlightTimezone (bool p0, bool p1)
		{
			// Two booleans, `(ZZ)V`, passed in order. The single boolean reported by
			// `IsHighlightTimezone` comes from a separate getter.
			const string __id = "setHighlightTimezone.(ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setMarker' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='float']]"
		[Register ("setMarker", "(Landroid/graphics/Bitmap;F)V", "GetSetMarker_Landroid_graphics_Bitmap_FHandler")]
		public unsafe virtual void SetMarker (global::Android.Graphics.Bitmap p0, float p1)
		{
			// Same bitmap-and-float shape as the other marker setters. The matching getter,
			// `Marker`, returns only the bitmap.
			const string __id = "setMarker.(Landroid/graphics/Bitmap;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setOnMapCancelListener' and count(parameter)=1 and parameter[1][@type='com.dordario.casiomap.WorldMapView.OnMapCancelListener']]"
		[Register ("setOnMapCancelListener", "(Lcom/dordario/casiomap/WorldMapView$OnMapCancelListener;)V", "GetSetOnMapCancelListener_Lcom_dordario_casiomap_WorldMapView_OnMapCancelListener_Handler")]
		public unsafe virtual void SetOnMapCancelListener (global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener? p0)
		{
			// The event accessors call this to register or clear the implementor. Calling it
			// directly with another listener replaces what the Java view holds, though the
			// `MapCancel` weak reference still points at its own implementor.
			const string __id = "setOnMapCancelListener.(Lcom/dordario/casiomap/WorldMapView$OnMapCancelListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive across the call. A null listener is passed as a
				// null JNI reference.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setOnMapFinishListener' and count(parameter)=1 and parameter[1][@type='com.dordario.casiomap.WorldMapView.OnMapFinishListener']]"
		[Register ("setOnMapFinishListener", "(Lcom/dordario/casiomap/WorldMapView$OnMapFinishListener;)V", "GetSetOnMapFinishListener_Lcom_dordario_casiomap_WorldMapView_OnMapFinishListener_Handler")]
		public unsafe virtual void SetOnMapFinishListener (global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener? p0)
		{
			// Used by the `MapFinish` accessors with either the implementor or null. Calling it
			// directly mixes badly with event subscriptions.
			const string __id = "setOnMapFinishListener.(Lcom/dordario/casiomap/WorldMapView$OnMapFinishListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setOnMapGestureEventListener' and count(parameter)=1 and parameter[1][@type='com.dordario.casiomap.WorldMapView.OnMapGestureEventListener']]"
		[Register ("setOnMapGestureEventListener", "(Lcom/dordario/casiomap/WorldMapView$OnMapGestureEventListener;)V", "GetSetOnMapGestureEventListener_Lcom_dordario_casiomap_WorldMapView_OnMapGestureEventListener_Handler")]
		public unsafe virtual void SetOnMapGestureEventListener (global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener? p0)
		{
			// One listener carries all three gesture callbacks, so this setter is shared by the
			// `Dragged`, `Scaled` and `Tapped` events.
			const string __id = "setOnMapGestureEventListener.(Lcom/dordario/casiomap/WorldMapView$OnMapGestureEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setOnMapStartListener' and count(parameter)=1 and parameter[1][@type='com.dordario.casiomap.WorldMapView.OnMapStartListener']]"
		[Register ("setOnMapStartListener", "(Lcom/dordario/casiomap/WorldMapView$OnMapStartListener;)V", "GetSetOnMapStartListener_Lcom_dordario_casiomap_WorldMapView_OnMapStartListener_Handler")]
		public unsafe virtual void SetOnMapStartListener (global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener? p0)
		{
			// Used by the `MapStart` accessors. A null argument clears the Java listener.
			const string __id = "setOnMapStartListener.(Lcom/dordario/casiomap/WorldMapView$OnMapStartListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setPointMarker' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='float']]"
		[Register ("setPointMarker", "(Landroid/graphics/Bitmap;F)V", "GetSetPointMarker_Landroid_graphics_Bitmap_FHandler")]
		public unsafe virtual void SetPointMarker (global::Android.Graphics.Bitmap p0, float p1)
		{
			// Bitmap and float for the point marker. `KeepAlive` in the `finally` keeps the bitmap
			// reachable until Java has returned.
			const string __id = "setPointMarker.(Landroid/graphics/Bitmap;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setPointNameIcon' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setPointNameIcon", "(Landroid/graphics/Bitmap;FF)V", "GetSetPointNameIcon_Landroid_graphics_Bitmap_FFHandler")]
		public unsafe virtual void SetPointNameIcon (global::Android.Graphics.Bitmap p0, float p1, float p2)
		{
			// The one setter that takes a bitmap with two floats,
			// `(Landroid/graphics/Bitmap;FF)V`. The floats are passed in order after the bitmap.
			const string __id = "setPointNameIcon.(Landroid/graphics/Bitmap;FF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setSelectedMarker' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='float']]"
		[Register ("setSelectedMarker", "(Landroid/graphics/Bitmap;F)V", "GetSetSelectedMarker_Landroid_graphics_Bitmap_FHandler")]
		public unsafe virtual void SetSelectedMarker (global::Android.Graphics.Bitmap p0, float p1)
		{
			// Another bitmap-and-float setter, mapped to Java's `setSelectedMarker`. It has no
			// matching getter here.
			const string __id = "setSelectedMarker.(Landroid/graphics/Bitmap;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setTouchable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTouchable", "(Z)V", "GetSetTouchable_ZHandler")]
		public unsafe virtual void SetTouchable (bool p0)
		{
			// Forwards the boolean to Java's `setTouchable`. No touch handling happens on the
			// managed side.
			const string __id = "setTouchable.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setUnfocusedCityMarker' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='float']]"
		[Register ("setUnfocusedCityMarker", "(Landroid/graphics/Bitmap;F)V", "GetSetUnfocusedCityMarker_Landroid_graphics_Bitmap_FHandler")]
		public unsafe virtual void SetUnfocusedCityMarker (global::Android.Graphics.Bitmap p0, float p1)
		{
			// Bitmap-and-float setter for Java's `setUnfocusedCityMarker`, written like the other
			// marker setters.
			const string __id = "setUnfocusedCityMarker.(Landroid/graphics/Bitmap;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='setViewParams' and count(parameter)=1 and parameter[1][@type='com.dordario.casiomap.WorldMapView.ViewParams']]"
		[Register ("setViewParams", "(Lcom/dordario/casiomap/WorldMapView$ViewParams;)V", "GetSetViewParams_Lcom_dordario_casiomap_WorldMapView_ViewParams_Handler")]
		public unsafe virtual void SetViewParams (global::Com.Dordario.Casiomap.WorldMapView.ViewParams? p0)
		{
			// Hands Java the `ViewParams` object itself, not a managed snapshot. Fields changed on
			// it later change the object Java holds, and whether Java reads them again is up to
			// Java.
			const string __id = "setViewParams.(Lcom/dordario/casiomap/WorldMapView$ViewParams;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView']/method[@name='startMapView' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dordario.casiomap.CityInfo&gt;']]"
		[Register ("startMapView", "(Ljava/util/List;)V", "GetStartMapView_Ljava_util_List_Handler")]
		public unsafe virtual void StartMapView (global::System.Collections.Generic.IList<global::Com.Dordario.Casiomap.CityInfo> p0)
		{
			// Passes the list through a temporary local JNI reference, which is released in
			// `finally` along with the `KeepAlive` of the managed list.
			const string __id = "startMapView.(Ljava/util/List;)V";
			var native_p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Casiomap.CityInfo>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapCancelListener']"
		[global::Android.Runtime.Register ("com/dordario/casiomap/WorldMapView$OnMapCancelListener", "", "Com.Dordario.Casiomap.WorldMapView/IOnMapCancelListenerInvoker")]
		public interface IOnMapCancelListener : IJavaObject, IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapCancelListener']/method[@name='onMapCancel' and count(parameter)=0]"
			[Register ("onMapCancel", "()V", "GetOnMapCancelHandler:Com.Dordario.Casiomap.WorldMapView/IOnMapCancelListenerInvoker, ObtaRel.Droid")]
			void OnMapCancel ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapFinishListener']"
		[global::Android.Runtime.Register ("com/dordario/casiomap/WorldMapView$OnMapFinishListener", "", "Com.Dordario.Casiomap.WorldMapView/IOnMapFinishListenerInvoker")]
		public interface IOnMapFinishListener : IJavaObject, IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapFinishListener']/method[@name='onMapFinish' and count(parameter)=0]"
			[Register ("onMapFinish", "()V", "GetOnMapFinishHandler:Com.Dordario.Casiomap.WorldMapView/IOnMapFinishListenerInvoker, ObtaRel.Droid")]
			void OnMapFinish ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapGestureEventListener']"
		[global::Android.Runtime.Register ("com/dordario/casiomap/WorldMapView$OnMapGestureEventListener", "", "Com.Dordario.Casiomap.WorldMapView/IOnMapGestureEventListenerInvoker")]
		public interface IOnMapGestureEventListener : IJavaObject, IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapGestureEventListener']/method[@name='onDragged' and count(parameter)=1 and parameter[1][@type='com.dordario.casiomap.WorldMapView.GestureEventStatus']]"
			[Register ("onDragged", "(Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;)V", "GetOnDragged_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_Handler:Com.Dordario.Casiomap.WorldMapView/IOnMapGestureEventListenerInvoker, ObtaRel.Droid")]
			void OnDragged (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapGestureEventListener']/method[@name='onScaled' and count(parameter)=2 and parameter[1][@type='com.dordario.casiomap.WorldMapView.GestureEventStatus'] and parameter[2][@type='float']]"
			[Register ("onScaled", "(Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;F)V", "GetOnScaled_Lcom_dordario_casiomap_WorldMapView_GestureEventStatus_FHandler:Com.Dordario.Casiomap.WorldMapView/IOnMapGestureEventListenerInvoker, ObtaRel.Droid")]
			void OnScaled (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus? p0, float p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapGestureEventListener']/method[@name='onTapped' and count(parameter)=1 and parameter[1][@type='com.dordario.casiomap.CityInfo']]"
			[Register ("onTapped", "(Lcom/dordario/casiomap/CityInfo;)V", "GetOnTapped_Lcom_dordario_casiomap_CityInfo_Handler:Com.Dordario.Casiomap.WorldMapView/IOnMapGestureEventListenerInvoker, ObtaRel.Droid")]
			void OnTapped (global::Com.Dordario.Casiomap.CityInfo? p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapStartListener']"
		[global::Android.Runtime.Register ("com/dordario/casiomap/WorldMapView$OnMapStartListener", "", "Com.Dordario.Casiomap.WorldMapView/IOnMapStartListenerInvoker")]
		public interface IOnMapStartListener : IJavaObject, IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiomap']/interface[@name='WorldMapView.OnMapStartListener']/method[@name='onMapStart' and count(parameter)=0]"
			[Register ("onMapStart", "()V", "GetOnMapStartHandler:Com.Dordario.Casiomap.WorldMapView/IOnMapStartListenerInvoker, ObtaRel.Droid")]
			void OnMapStart ();
		}

		[Register ("com/dordario/casiomap/WorldMapView$ViewParams", DoNotGenerateAcw=true)]
		public partial class ViewParams : global::Java.Lang.Object
		{

			/// <summary>
			/// Every property below reads or writes the Java field directly through this table, so
			/// nothing is cached in managed memory. Each get or set is one JNI field access.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/WorldMapView$ViewParams", typeof (ViewParams));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mBackgroundColor']"
			[Register ("mBackgroundColor")]
			public int MBackgroundColor {
				// The ID string is the field name, a dot, then the JNI type: `I` for int, `F` for
				// float, `L...;` for objects. For example, `mDotSize.F` names a float field.
				get {
					return _members.InstanceFields.GetInt32Value ("mBackgroundColor.I", this);
				}
				// Writes to the Java field at once. Whether the view picks up the new value
				// depends on when Java reads this object again, for example after `SetViewParams`.
				set {
					_members.InstanceFields.SetValue ("mBackgroundColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mCityNameBaseBorderColor']"
			[Register ("mCityNameBaseBorderColor")]
			public int MCityNameBaseBorderColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mCityNameBaseBorderColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mCityNameBaseBorderColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mCityNameBaseColor']"
			[Register ("mCityNameBaseColor")]
			public int MCityNameBaseColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mCityNameBaseColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mCityNameBaseColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mCityNameBaseType']"
			[Register ("mCityNameBaseType")]
			public global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType? MCityNameBaseType {
				// Object-typed field: the getter wraps the returned local reference with
				// `TransferLocalRef`, so the wrapper owns it and a null field yields null.
				get {
					const string __id = "mCityNameBaseType.Lcom/dordario/casiomap/WorldMapView$CityNameBaseType;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.CityNameBaseType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mCityNameBaseType.Lcom/dordario/casiomap/WorldMapView$CityNameBaseType;";
					// Makes a local reference to the enum value, or a null reference for null. It
					// is deleted in `finally` once the field has been set.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// `SetValue` stores the reference in the Java field. The Java field keeps
						// its own reference to the object, so deleting the local one afterwards is
						// safe.
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mCityNameColor']"
			[Register ("mCityNameColor")]
			public int MCityNameColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mCityNameColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mCityNameColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mCityNameMargin']"
			[Register ("mCityNameMargin")]
			public float MCityNameMargin {
				get {
					return _members.InstanceFields.GetSingleValue ("mCityNameMargin.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mCityNameMargin.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mCityNameTextSize']"
			[Register ("mCityNameTextSize")]
			public float MCityNameTextSize {
				get {
					return _members.InstanceFields.GetSingleValue ("mCityNameTextSize.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mCityNameTextSize.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mCityNameTypeface']"
			[Register ("mCityNameTypeface")]
			public global::Android.Graphics.Typeface? MCityNameTypeface {
				// Same object-field pattern as `MCityNameBaseType`, applied to an
				// `Android.Graphics.Typeface`.
				get {
					const string __id = "mCityNameTypeface.Landroid/graphics/Typeface;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mCityNameTypeface.Landroid/graphics/Typeface;";
					// Local reference made only for the duration of the set and freed in the
					// `finally`.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mDotCityColor']"
			[Register ("mDotCityColor")]
			public int MDotCityColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mDotCityColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mDotCityColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mDotGroundColor']"
			[Register ("mDotGroundColor")]
			public int MDotGroundColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mDotGroundColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mDotGroundColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mDotInnerSide']"
			[Register ("mDotInnerSide")]
			public float MDotInnerSide {
				get {
					return _members.InstanceFields.GetSingleValue ("mDotInnerSide.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mDotInnerSide.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mDotSeaColor']"
			[Register ("mDotSeaColor")]
			public int MDotSeaColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mDotSeaColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mDotSeaColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mDotSize']"
			[Register ("mDotSize")]
			public float MDotSize {
				// Float field read straight from Java on every get. Any units or limits are
				// whatever the Java code gives them.
				get {
					return _members.InstanceFields.GetSingleValue ("mDotSize.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mDotSize.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mDotTzColor']"
			[Register ("mDotTzColor")]
			public int MDotTzColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mDotTzColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mDotTzColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mPointNameIconRightMargin']"
			[Register ("mPointNameIconRightMargin")]
			public float MPointNameIconRightMargin {
				get {
					return _members.InstanceFields.GetSingleValue ("mPointNameIconRightMargin.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mPointNameIconRightMargin.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mPointNameMargin']"
			[Register ("mPointNameMargin")]
			public float MPointNameMargin {
				get {
					return _members.InstanceFields.GetSingleValue ("mPointNameMargin.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mPointNameMargin.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mSelectedCityNameBaseBorderColor']"
			[Register ("mSelectedCityNameBaseBorderColor")]
			public int MSelectedCityNameBaseBorderColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mSelectedCityNameBaseBorderColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mSelectedCityNameBaseBorderColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mSelectedCityNameBaseColor']"
			[Register ("mSelectedCityNameBaseColor")]
			public int MSelectedCityNameBaseColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mSelectedCityNameBaseColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mSelectedCityNameBaseColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mSelectedCityNameColor']"
			[Register ("mSelectedCityNameColor")]
			public int MSelectedCityNameColor {
				get {
					return _members.InstanceFields.GetInt32Value ("mSelectedCityNameColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mSelectedCityNameColor.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mSelectedCityNameMargin']"
			[Register ("mSelectedCityNameMargin")]
			public float MSelectedCityNameMargin {
				get {
					return _members.InstanceFields.GetSingleValue ("mSelectedCityNameMargin.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mSelectedCityNameMargin.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mSelectedCityNameTextSize']"
			[Register ("mSelectedCityNameTextSize")]
			public float MSelectedCityNameTextSize {
				get {
					return _members.InstanceFields.GetSingleValue ("mSelectedCityNameTextSize.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mSelectedCityNameTextSize.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mSelectedCityNameTypeface']"
			[Register ("mSelectedCityNameTypeface")]
			public global::Android.Graphics.Typeface? MSelectedCityNameTypeface {
				get {
					const string __id = "mSelectedCityNameTypeface.Landroid/graphics/Typeface;";

					// Each read wraps the Java typeface afresh, so two reads may give different
					// wrapper objects for the same Java object.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mSelectedCityNameTypeface.Landroid/graphics/Typeface;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mTapArea']"
			[Register ("mTapArea")]
			public float MTapArea {
				get {
					return _members.InstanceFields.GetSingleValue ("mTapArea.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mTapArea.F", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mTapInterval']"
			[Register ("mTapInterval")]
			public int MTapInterval {
				// An int field, read with `GetInt32Value`. Like every field here, the value is not
				// checked on the managed side.
				get {
					return _members.InstanceFields.GetInt32Value ("mTapInterval.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("mTapInterval.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='WorldMapView.ViewParams']/field[@name='mUnfocusedCityNameMargin']"
			[Register ("mUnfocusedCityNameMargin")]
			public float MUnfocusedCityNameMargin {
				get {
					return _members.InstanceFields.GetSingleValue ("mUnfocusedCityNameMargin.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("mUnfocusedCityNameMargin.F", this, value);
				}
			}
			/// <summary>
			/// `new` hides the outer class's `class_ref`. It returns the `ViewParams` class
			/// resolved by this type's own table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps a `ViewParams` that came from Java, such as the result
			/// of `GetViewParams` or the static field.
			/// </summary>
			protected ViewParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java `ViewParams` with its no-argument constructor, using the same
			/// two-phase allocate-then-construct steps as the view.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe ViewParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java is already building this object and the handle is
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				// With no arguments, `null` is passed for the argument array. `GetType()` lets a
				// subclass get its own Java class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Calls Java's constructor that takes another `ViewParams`, which may be null. What
			/// that constructor does with its argument is up to Java.
			/// </summary>
			[Register (".ctor", "(Lcom/dordario/casiomap/WorldMapView$ViewParams;)V", "")]
			public unsafe ViewParams (global::Com.Dordario.Casiomap.WorldMapView.ViewParams? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/dordario/casiomap/WorldMapView$ViewParams;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __o = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the argument alive until the Java constructor has returned, even if
					// creation throws.
					GC.KeepAlive (p0);
				}
			}
		}

		[Register ("com/dordario/casiomap/WorldMapView$GestureEventStatus", DoNotGenerateAcw=true)]
		public sealed partial class GestureEventStatus : global::Java.Lang.Enum
		{

			/// <summary>
			/// Peer table for the gesture-status enum that the drag and scale callbacks pass.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/WorldMapView$GestureEventStatus", typeof (GestureEventStatus));

			/// <summary>
			/// Read from the Java enum's static field on each access. Compare it with the status in
			/// `DraggedEventArgs` or `ScaledEventArgs` to tell the phase of a gesture.
			/// </summary>
			[Register ("End")]
			public static global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus End {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus> (_members.StaticFields.GetObjectValue ("End.Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Start")]
			public static global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus Start {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus> (_members.StaticFields.GetObjectValue ("Start.Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Update")]
			public static global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus Update {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus> (_members.StaticFields.GetObjectValue ("Update.Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal GestureEventStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Java's enum `valueOf` needs an exact, case-sensitive name such as "Start", and
			/// throws for any other string.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;", "")]
			public static unsafe global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns a new managed array of the Java enum's constants in the order Java's
			/// `values()` gives them.
			/// </summary>
			[Register ("values", "()[Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;", "")]
			public static unsafe global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus[] Values ()
			{
				const string __id = "values.()[Lcom/dordario/casiomap/WorldMapView$GestureEventStatus;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dordario.Casiomap.WorldMapView.GestureEventStatus));
				} finally {
				}
			}
		}

		/// <summary>
		/// Starting here, each `cb_` delegate is created lazily and kept in a static field. Java
		/// calls into it only when a managed subclass overrides the matching member and the runtime
		/// has registered the connector named in its `Register` attribute.
		/// </summary>
		static Delegate? cb_getCurrentLocationMarker;
#pragma warning disable 0169
		static Delegate GetGetCurrentLocationMarkerHandler ()
		{
			if (cb_getCurrentLocationMarker == null)
				cb_getCurrentLocationMarker = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrentLocationMarker));
			return cb_getCurrentLocationMarker;
		}

		/// <summary>
		/// Runs when Java calls the getter on a managed subclass. It returns the override's bitmap
		/// as a new local reference, which Java takes over as the return value.
		/// </summary>
		static IntPtr n_GetCurrentLocationMarker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `ToLocalJniHandle` makes a local reference for Java to own, and a null bitmap
			// becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.CurrentLocationMarker);
		}
#pragma warning restore 0169

		static Delegate? cb_isHighlightTimezone;
#pragma warning disable 0169
		static Delegate GetIsHighlightTimezoneHandler ()
		{
			if (cb_isHighlightTimezone == null)
				cb_isHighlightTimezone = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsHighlightTimezone));
			return cb_isHighlightTimezone;
		}

		/// <summary>
		/// Boolean return, so no reference handling is needed. The override's value passes straight
		/// back to Java.
		/// </summary>
		static bool n_IsHighlightTimezone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHighlightTimezone;
		}
#pragma warning restore 0169

		static Delegate? cb_isOtherCitiesVisible;
#pragma warning disable 0169
		static Delegate GetIsOtherCitiesVisibleHandler ()
		{
			if (cb_isOtherCitiesVisible == null)
				cb_isOtherCitiesVisible = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsOtherCitiesVisible));
			return cb_isOtherCitiesVisible;
		}

		static bool n_IsOtherCitiesVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOtherCitiesVisible;
		}
#pragma warning restore 0169

		static Delegate? cb_getLastMovedCoord;
#pragma warning disable 0169
		static Delegate GetGetLastMovedCoordHandler ()
		{
			if (cb_getLastMovedCoord == null)
				cb_getLastMovedCoord = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLastMovedCoord));
			return cb_getLastMovedCoord;
		}

		static IntPtr n_GetLastMovedCoord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LastMovedCoord);
		}
#pragma warning restore 0169

		static Delegate? cb_getMapScale;
#pragma warning disable 0169
		static Delegate GetGetMapScaleHandler ()
		{
			if (cb_getMapScale == null)
				cb_getMapScale = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetMapScale));
			return cb_getMapScale;
		}

		/// <summary>
		/// Float return passed back unchanged from the managed `MapScale` getter, which may itself
		/// be overridden.
		/// </summary>
		static float n_GetMapScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MapScale;
		}
#pragma warning restore 0169

		static Delegate? cb_setMapScale_F;
#pragma warning disable 0169
		static Delegate GetSetMapScale_FHandler ()
		{
			if (cb_setMapScale_F == null)
				cb_setMapScale_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetMapScale_F));
			return cb_setMapScale_F;
		}

		/// <summary>
		/// Java calls this with the new float. It runs the managed setter, so an overriding setter
		/// sees every scale change made from Java.
		/// </summary>
		static void n_SetMapScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MapScale = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_getMarker;
#pragma warning disable 0169
		static Delegate GetGetMarkerHandler ()
		{
			if (cb_getMarker == null)
				cb_getMarker = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMarker));
			return cb_getMarker;
		}

		static IntPtr n_GetMarker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Marker);
		}
#pragma warning restore 0169

		static Delegate? cb_getPointCityNameIcon;
#pragma warning disable 0169
		static Delegate GetGetPointCityNameIconHandler ()
		{
			if (cb_getPointCityNameIcon == null)
				cb_getPointCityNameIcon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPointCityNameIcon));
			return cb_getPointCityNameIcon;
		}

		static IntPtr n_GetPointCityNameIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PointCityNameIcon);
		}
#pragma warning restore 0169

		static Delegate? cb_getPointMarker;
#pragma warning disable 0169
		static Delegate GetGetPointMarkerHandler ()
		{
			if (cb_getPointMarker == null)
				cb_getPointMarker = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPointMarker));
			return cb_getPointMarker;
		}

		static IntPtr n_GetPointMarker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PointMarker);
		}
#pragma warning restore 0169

		static Delegate? cb_getSelectedCityCoord;
#pragma warning disable 0169
		static Delegate GetGetSelectedCityCoordHandler ()
		{
			if (cb_getSelectedCityCoord == null)
				cb_getSelectedCityCoord = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSelectedCityCoord));
			return cb_getSelectedCityCoord;
		}

		static IntPtr n_GetSelectedCityCoord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SelectedCityCoord);
		}
#pragma warning restore 0169

		static Delegate? cb_addCities_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAddCities_Ljava_util_List_Handler ()
		{
			if (cb_addCities_Ljava_util_List_ == null)
				cb_addCities_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddCities_Ljava_util_List_));
			return cb_addCities_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this on a managed subclass with a Java list. The list is wrapped without
		/// taking ownership, because the JNI frame owns the reference.
		/// </summary>
		static void n_AddCities_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `FromJniHandle` gives an `IList` view over the Java list. It is valid only for this
			// call, because the reference behind it is released when the native frame returns.
			global::System.Collections.Generic.IList<global::Com.Dordario.Casiomap.CityInfo> p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Casiomap.CityInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddCities (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_cancelCitySelection;
#pragma warning disable 0169
		static Delegate GetCancelCitySelectionHandler ()
		{
			if (cb_cancelCitySelection == null)
				cb_cancelCitySelection = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CancelCitySelection));
			return cb_cancelCitySelection;
		}

		static void n_CancelCitySelection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelCitySelection ();
		}
#pragma warning restore 0169

		static Delegate? cb_destroyMapView;
#pragma warning disable 0169
		static Delegate GetDestroyMapViewHandler ()
		{
			if (cb_destroyMapView == null)
				cb_destroyMapView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DestroyMapView));
			return cb_destroyMapView;
		}

		static void n_DestroyMapView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroyMapView ();
		}
#pragma warning restore 0169

		static Delegate? cb_doFrame_J;
#pragma warning disable 0169
		static Delegate GetDoFrame_JHandler ()
		{
			if (cb_doFrame_J == null)
				cb_doFrame_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_V (n_DoFrame_J));
			return cb_doFrame_J;
		}

		/// <summary>
		/// Forwards the long frame time to the managed `DoFrame`, so a subclass can hook per-frame
		/// work.
		/// </summary>
		static void n_DoFrame_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoFrame (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_drag_FFFF;
#pragma warning disable 0169
		static Delegate GetDrag_FFFFHandler ()
		{
			if (cb_drag_FFFF == null)
				cb_drag_FFFF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFFFF_V (n_Drag_FFFF));
			return cb_drag_FFFF;
		}

		static void n_Drag_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Drag (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static Delegate? cb_getCities;
#pragma warning disable 0169
		static Delegate GetGetCitiesHandler ()
		{
			if (cb_getCities == null)
				cb_getCities = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCities));
			return cb_getCities;
		}

		/// <summary>
		/// Calls the managed `GetCities` and turns its array back into a Java array reference.
		/// </summary>
		static IntPtr n_GetCities (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `JNIEnv.NewArray` builds a Java array from the managed one, and that array reference
			// becomes the return value Java receives.
			return JNIEnv.NewArray (__this.GetCities ());
		}
#pragma warning restore 0169

		static Delegate? cb_getCity_I;
#pragma warning disable 0169
		static Delegate GetGetCity_IHandler ()
		{
			if (cb_getCity_I == null)
				cb_getCity_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetCity_I));
			return cb_getCity_I;
		}

		/// <summary>
		/// Passes the int to the managed `GetCity` and returns its result as a new local reference,
		/// or null.
		/// </summary>
		static IntPtr n_GetCity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetCity (p0));
		}
#pragma warning restore 0169

		static Delegate? cb_getLocation_FF;
#pragma warning disable 0169
		static Delegate GetGetLocation_FFHandler ()
		{
			if (cb_getLocation_FF == null)
				cb_getLocation_FF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFF_L (n_GetLocation_FF));
			return cb_getLocation_FF;
		}

		/// <summary>
		/// Two floats come in, and the managed result goes back as a local reference to a
		/// `CityInfo$LatLng` object.
		/// </summary>
		static IntPtr n_GetLocation_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetLocation (p0, p1));
		}
#pragma warning restore 0169

		static Delegate? cb_getViewParams;
#pragma warning disable 0169
		static Delegate GetGetViewParamsHandler ()
		{
			if (cb_getViewParams == null)
				cb_getViewParams = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetViewParams));
			return cb_getViewParams;
		}

		static IntPtr n_GetViewParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetViewParams ());
		}
#pragma warning restore 0169

		static Delegate? cb_highlightTimezone_I;
#pragma warning disable 0169
		static Delegate GetHighlightTimezone_IHandler ()
		{
			if (cb_highlightTimezone_I == null)
				cb_highlightTimezone_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_HighlightTimezone_I));
			return cb_highlightTimezone_I;
		}

		static void n_HighlightTimezone_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HighlightTimezone (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_moveTo_DDF;
#pragma warning disable 0169
		static Delegate GetMoveTo_DDFHandler ()
		{
			if (cb_moveTo_DDF == null)
				cb_moveTo_DDF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPDDF_V (n_MoveTo_DDF));
			return cb_moveTo_DDF;
		}

		/// <summary>
		/// Forwards the double, double, float triple unchanged to the managed `MoveTo`.
		/// </summary>
		static void n_MoveTo_DDF (IntPtr jnienv, IntPtr native__this, double p0, double p1, float p2)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveTo (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate? cb_moveToAnimate_DDFJI;
#pragma warning disable 0169
		static Delegate GetMoveToAnimate_DDFJIHandler ()
		{
			if (cb_moveToAnimate_DDFJI == null)
				cb_moveToAnimate_DDFJI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPDDFJI_V (n_MoveToAnimate_DDFJI));
			return cb_moveToAnimate_DDFJI;
		}

		/// <summary>
		/// The delegate shape `PPDDFJI_V` matches the five-value descriptor, and each value passes
		/// straight through to the managed `MoveToAnimate`.
		/// </summary>
		static void n_MoveToAnimate_DDFJI (IntPtr jnienv, IntPtr native__this, double p0, double p1, float p2, long p3, int p4)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveToAnimate (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static Delegate? cb_onClick_FF;
#pragma warning disable 0169
		static Delegate GetOnClick_FFHandler ()
		{
			if (cb_onClick_FF == null)
				cb_onClick_FF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFF_V (n_OnClick_FF));
			return cb_onClick_FF;
		}

		static void n_OnClick_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnClick (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnPause));
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
#pragma warning restore 0169

		static Delegate? cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnResume));
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
#pragma warning restore 0169

		static Delegate? cb_removeCities_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetRemoveCities_Ljava_util_List_Handler ()
		{
			if (cb_removeCities_Ljava_util_List_ == null)
				cb_removeCities_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveCities_Ljava_util_List_));
			return cb_removeCities_Ljava_util_List_;
		}

		static void n_RemoveCities_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Dordario.Casiomap.CityInfo> p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Casiomap.CityInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveCities (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_saveScreen_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveScreen_Ljava_lang_String_Handler ()
		{
			if (cb_saveScreen_Ljava_lang_String_ == null)
				cb_saveScreen_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_SaveScreen_Ljava_lang_String_));
			return cb_saveScreen_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument, then returns the managed boolean to Java.
		/// </summary>
		static bool n_SaveScreen_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `GetString` copies the Java string into a managed string without deleting the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.SaveScreen (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_selectCity_DDF;
#pragma warning disable 0169
		static Delegate GetSelectCity_DDFHandler ()
		{
			if (cb_selectCity_DDF == null)
				cb_selectCity_DDF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPDDF_V (n_SelectCity_DDF));
			return cb_selectCity_DDF;
		}

		static void n_SelectCity_DDF (IntPtr jnienv, IntPtr native__this, double p0, double p1, float p2)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectCity (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate? cb_selectCity_IF;
#pragma warning disable 0169
		static Delegate GetSelectCity_IFHandler ()
		{
			if (cb_selectCity_IF == null)
				cb_selectCity_IF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIF_V (n_SelectCity_IF));
			return cb_selectCity_IF;
		}

		static void n_SelectCity_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectCity (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_selectCity_ILjava_lang_String_IF;
#pragma warning disable 0169
		static Delegate GetSelectCity_ILjava_lang_String_IFHandler ()
		{
			if (cb_selectCity_ILjava_lang_String_IF == null)
				cb_selectCity_ILjava_lang_String_IF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILIF_V (n_SelectCity_ILjava_lang_String_IF));
			return cb_selectCity_ILjava_lang_String_IF;
		}

		/// <summary>
		/// Only the string argument needs converting. The int and float values arrive as plain JNI
		/// primitives.
		/// </summary>
		static void n_SelectCity_ILjava_lang_String_IF (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, float p3)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Left nullable: a null Java string gives a null managed string, which the overload
			// accepts.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SelectCity (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static Delegate? cb_setCityVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetCityVisible_ZHandler ()
		{
			if (cb_setCityVisible_Z == null)
				cb_setCityVisible_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetCityVisible_Z));
			return cb_setCityVisible_Z;
		}

		static void n_SetCityVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCityVisible (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setCurrentLocationMarker_Landroid_graphics_Bitmap_F;
#pragma warning disable 0169
		static Delegate GetSetCurrentLocationMarker_Landroid_graphics_Bitmap_FHandler ()
		{
			if (cb_setCurrentLocationMarker_Landroid_graphics_Bitmap_F == null)
				cb_setCurrentLocationMarker_Landroid_graphics_Bitmap_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLF_V (n_SetCurrentLocationMarker_Landroid_graphics_Bitmap_F));
			return cb_setCurrentLocationMarker_Landroid_graphics_Bitmap_F;
		}

		/// <summary>
		/// Wraps the Java bitmap without taking ownership before calling the managed setter, which
		/// may be overridden.
		/// </summary>
		static void n_SetCurrentLocationMarker_Landroid_graphics_Bitmap_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The `!` only silences the nullable warning. A null bitmap from Java reaches the
			// managed setter as null.
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCurrentLocationMarker (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setHighlightTimezone_ZZ;
#pragma warning disable 0169
		static Delegate GetSetHighlightTimezone_ZZHandler ()
		{
			if (cb_setHighlightTimezone_ZZ == null)
				cb_setHighlightTimezone_ZZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZZ_V (n_SetHighlightTimezone_ZZ));
			return cb_setHighlightTimezone_ZZ;
		}

		static void n_SetHighlightTimezone_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHighlightTimezone (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setMarker_Landroid_graphics_Bitmap_F;
#pragma warning disable 0169
		static Delegate GetSetMarker_Landroid_graphics_Bitmap_FHandler ()
		{
			if (cb_setMarker_Landroid_graphics_Bitmap_F == null)
				cb_setMarker_Landroid_graphics_Bitmap_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLF_V (n_SetMarker_Landroid_graphics_Bitmap_F));
			return cb_setMarker_Landroid_graphics_Bitmap_F;
		}

		static void n_SetMarker_Landroid_graphics_Bitmap_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMarker (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setOnMapCancelListener_Lcom_dordario_casiomap_WorldMapView_OnMapCancelListener_;
#pragma warning disable 0169
		static Delegate GetSetOnMapCancelListener_Lcom_dordario_casiomap_WorldMapView_OnMapCancelListener_Handler ()
		{
			if (cb_setOnMapCancelListener_Lcom_dordario_casiomap_WorldMapView_OnMapCancelListener_ == null)
				cb_setOnMapCancelListener_Lcom_dordario_casiomap_WorldMapView_OnMapCancelListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnMapCancelListener_Lcom_dordario_casiomap_WorldMapView_OnMapCancelListener_));
			return cb_setOnMapCancelListener_Lcom_dordario_casiomap_WorldMapView_OnMapCancelListener_;
		}

		/// <summary>
		/// Java passes a listener object. If it is implemented in Java, the runtime wraps it with
		/// the invoker named in the interface's `Register` attribute.
		/// </summary>
		static void n_SetOnMapCancelListener_Lcom_dordario_casiomap_WorldMapView_OnMapCancelListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `GetObject` returns the existing managed peer when the listener is a managed
			// implementor, such as the one the events create.
			global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapCancelListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMapCancelListener (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setOnMapFinishListener_Lcom_dordario_casiomap_WorldMapView_OnMapFinishListener_;
#pragma warning disable 0169
		static Delegate GetSetOnMapFinishListener_Lcom_dordario_casiomap_WorldMapView_OnMapFinishListener_Handler ()
		{
			if (cb_setOnMapFinishListener_Lcom_dordario_casiomap_WorldMapView_OnMapFinishListener_ == null)
				cb_setOnMapFinishListener_Lcom_dordario_casiomap_WorldMapView_OnMapFinishListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnMapFinishListener_Lcom_dordario_casiomap_WorldMapView_OnMapFinishListener_));
			return cb_setOnMapFinishListener_Lcom_dordario_casiomap_WorldMapView_OnMapFinishListener_;
		}

		static void n_SetOnMapFinishListener_Lcom_dordario_casiomap_WorldMapView_OnMapFinishListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapFinishListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMapFinishListener (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setOnMapGestureEventListener_Lcom_dordario_casiomap_WorldMapView_OnMapGestureEventListener_;
#pragma warning disable 0169
		static Delegate GetSetOnMapGestureEventListener_Lcom_dordario_casiomap_WorldMapView_OnMapGestureEventListener_Handler ()
		{
			if (cb_setOnMapGestureEventListener_Lcom_dordario_casiomap_WorldMapView_OnMapGestureEventListener_ == null)
				cb_setOnMapGestureEventListener_Lcom_dordario_casiomap_WorldMapView_OnMapGestureEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnMapGestureEventListener_Lcom_dordario_casiomap_WorldMapView_OnMapGestureEventListener_));
			return cb_setOnMapGestureEventListener_Lcom_dordario_casiomap_WorldMapView_OnMapGestureEventListener_;
		}

		/// <summary>
		/// Wraps the Java gesture listener and passes it to the managed setter. The events' weak
		/// reference is not updated here.
		/// </summary>
		static void n_SetOnMapGestureEventListener_Lcom_dordario_casiomap_WorldMapView_OnMapGestureEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapGestureEventListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMapGestureEventListener (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setOnMapStartListener_Lcom_dordario_casiomap_WorldMapView_OnMapStartListener_;
#pragma warning disable 0169
		static Delegate GetSetOnMapStartListener_Lcom_dordario_casiomap_WorldMapView_OnMapStartListener_Handler ()
		{
			if (cb_setOnMapStartListener_Lcom_dordario_casiomap_WorldMapView_OnMapStartListener_ == null)
				cb_setOnMapStartListener_Lcom_dordario_casiomap_WorldMapView_OnMapStartListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnMapStartListener_Lcom_dordario_casiomap_WorldMapView_OnMapStartListener_));
			return cb_setOnMapStartListener_Lcom_dordario_casiomap_WorldMapView_OnMapStartListener_;
		}

		/// <summary>
		/// Same as the other listener setters: wrap the argument, then call the managed method.
		/// </summary>
		static void n_SetOnMapStartListener_Lcom_dordario_casiomap_WorldMapView_OnMapStartListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.IOnMapStartListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnMapStartListener (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setPointMarker_Landroid_graphics_Bitmap_F;
#pragma warning disable 0169
		static Delegate GetSetPointMarker_Landroid_graphics_Bitmap_FHandler ()
		{
			if (cb_setPointMarker_Landroid_graphics_Bitmap_F == null)
				cb_setPointMarker_Landroid_graphics_Bitmap_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLF_V (n_SetPointMarker_Landroid_graphics_Bitmap_F));
			return cb_setPointMarker_Landroid_graphics_Bitmap_F;
		}

		static void n_SetPointMarker_Landroid_graphics_Bitmap_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPointMarker (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setPointNameIcon_Landroid_graphics_Bitmap_FF;
#pragma warning disable 0169
		static Delegate GetSetPointNameIcon_Landroid_graphics_Bitmap_FFHandler ()
		{
			if (cb_setPointNameIcon_Landroid_graphics_Bitmap_FF == null)
				cb_setPointNameIcon_Landroid_graphics_Bitmap_FF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLFF_V (n_SetPointNameIcon_Landroid_graphics_Bitmap_FF));
			return cb_setPointNameIcon_Landroid_graphics_Bitmap_FF;
		}

		static void n_SetPointNameIcon_Landroid_graphics_Bitmap_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPointNameIcon (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectedMarker_Landroid_graphics_Bitmap_F;
#pragma warning disable 0169
		static Delegate GetSetSelectedMarker_Landroid_graphics_Bitmap_FHandler ()
		{
			if (cb_setSelectedMarker_Landroid_graphics_Bitmap_F == null)
				cb_setSelectedMarker_Landroid_graphics_Bitmap_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLF_V (n_SetSelectedMarker_Landroid_graphics_Bitmap_F));
			return cb_setSelectedMarker_Landroid_graphics_Bitmap_F;
		}

		static void n_SetSelectedMarker_Landroid_graphics_Bitmap_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedMarker (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setTouchable_Z;
#pragma warning disable 0169
		static Delegate GetSetTouchable_ZHandler ()
		{
			if (cb_setTouchable_Z == null)
				cb_setTouchable_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetTouchable_Z));
			return cb_setTouchable_Z;
		}

		static void n_SetTouchable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTouchable (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setUnfocusedCityMarker_Landroid_graphics_Bitmap_F;
#pragma warning disable 0169
		static Delegate GetSetUnfocusedCityMarker_Landroid_graphics_Bitmap_FHandler ()
		{
			if (cb_setUnfocusedCityMarker_Landroid_graphics_Bitmap_F == null)
				cb_setUnfocusedCityMarker_Landroid_graphics_Bitmap_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLF_V (n_SetUnfocusedCityMarker_Landroid_graphics_Bitmap_F));
			return cb_setUnfocusedCityMarker_Landroid_graphics_Bitmap_F;
		}

		static void n_SetUnfocusedCityMarker_Landroid_graphics_Bitmap_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUnfocusedCityMarker (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_setViewParams_Lcom_dordario_casiomap_WorldMapView_ViewParams_;
#pragma warning disable 0169
		static Delegate GetSetViewParams_Lcom_dordario_casiomap_WorldMapView_ViewParams_Handler ()
		{
			if (cb_setViewParams_Lcom_dordario_casiomap_WorldMapView_ViewParams_ == null)
				cb_setViewParams_Lcom_dordario_casiomap_WorldMapView_ViewParams_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetViewParams_Lcom_dordario_casiomap_WorldMapView_ViewParams_));
			return cb_setViewParams_Lcom_dordario_casiomap_WorldMapView_ViewParams_;
		}

		/// <summary>
		/// Wraps the Java `ViewParams` argument and calls the managed `SetViewParams`, so an
		/// override sees the live Java object rather than a copy.
		/// </summary>
		static void n_SetViewParams_Lcom_dordario_casiomap_WorldMapView_ViewParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Casiomap.WorldMapView.ViewParams p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView.ViewParams> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetViewParams (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_startMapView_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetStartMapView_Ljava_util_List_Handler ()
		{
			if (cb_startMapView_Ljava_util_List_ == null)
				cb_startMapView_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_StartMapView_Ljava_util_List_));
			return cb_startMapView_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this on a managed subclass of the view. The list it passes is wrapped and
		/// handed to the managed `StartMapView`.
		/// </summary>
		static void n_StartMapView_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiomap.WorldMapView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.WorldMapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The wrapped list reads the Java list through the caller's reference, so it must not
			// be kept after this callback returns.
			global::System.Collections.Generic.IList<global::Com.Dordario.Casiomap.CityInfo> p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Casiomap.CityInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.StartMapView (p0);
		}
#pragma warning restore 0169
	}
}
