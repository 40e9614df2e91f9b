/*
 * Wraps a Java bounds class and its nested Builder so managed code can create instances, read and
 * write the Java `northeast` and `southwest` fields, and call `contains`, `intersects` and
 * `builder` through JNI. Every call goes through the static `_members` table, which looks up Java
 * members by their "name.signature" strings. Outgoing calls pass object handles, or IntPtr.Zero
 * for null, and then keep the managed arguments alive. Each static callback pair serves the
 * reverse direction: a Java call lands in an `n_` method, which finds the managed peers and
 * dispatches to the virtual method, so managed overrides run.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore {
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/FPointBounds", DoNotGenerateAcw=true)]
	public class FPointBounds : global::Java.Lang.Object {



		/// <summary>
		/// JNI class handle for this type, read from `_members`, so other code can refer to the
		/// Java class without another lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so inherited operations
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with an instance's real type to
		/// tell when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected FPointBounds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for `contains(FPoint)`, created on first request and reused after that.
		/// </summary>
		static Delegate cb_contains_Lcom_autonavi_amap_mapcore_FPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Contains(FPoint); the runtime asks for it when it
		/// binds the Java native method for a managed subclass.
		/// </summary>
		static Delegate GetContains_Lcom_autonavi_amap_mapcore_FPoint_Handler ()
		{
			if (cb_contains_Lcom_autonavi_amap_mapcore_FPoint_ == null)
				cb_contains_Lcom_autonavi_amap_mapcore_FPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Lcom_autonavi_amap_mapcore_FPoint_);
			return cb_contains_Lcom_autonavi_amap_mapcore_FPoint_;
		}

		/// <summary>
		/// Java-to-managed entry point. Both references belong to the Java caller, so DoNotTransfer
		/// wraps them without taking ownership, and the virtual call reaches any override.
		/// </summary>
		static bool n_Contains_Lcom_autonavi_amap_mapcore_FPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.FPointBounds __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPointBounds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.FPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the `contains(FPointBounds)` overload, kept apart from the FPoint
		/// one because the JNI signatures differ.
		/// </summary>
		static Delegate cb_contains_Lcom_autonavi_amap_mapcore_FPointBounds_;
#pragma warning disable 0169
		static Delegate GetContains_Lcom_autonavi_amap_mapcore_FPointBounds_Handler ()
		{
			if (cb_contains_Lcom_autonavi_amap_mapcore_FPointBounds_ == null)
				cb_contains_Lcom_autonavi_amap_mapcore_FPointBounds_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Lcom_autonavi_amap_mapcore_FPointBounds_);
			return cb_contains_Lcom_autonavi_amap_mapcore_FPointBounds_;
		}

		/// <summary>
		/// Same pattern as the FPoint callback, but the argument is resolved as a bounds peer, so
		/// the call binds to the other Contains overload.
		/// </summary>
		static bool n_Contains_Lcom_autonavi_amap_mapcore_FPointBounds_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.FPointBounds __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPointBounds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.FPointBounds p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPointBounds> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for `intersects`, built once on first request.
		/// </summary>
		static Delegate cb_intersects_Lcom_autonavi_amap_mapcore_FPointBounds_;
#pragma warning disable 0169
		static Delegate GetIntersects_Lcom_autonavi_amap_mapcore_FPointBounds_Handler ()
		{
			if (cb_intersects_Lcom_autonavi_amap_mapcore_FPointBounds_ == null)
				cb_intersects_Lcom_autonavi_amap_mapcore_FPointBounds_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Intersects_Lcom_autonavi_amap_mapcore_FPointBounds_);
			return cb_intersects_Lcom_autonavi_amap_mapcore_FPointBounds_;
		}

		/// <summary>
		/// Resolves both bounds peers without owning their references, then runs the virtual
		/// Intersects.
		/// </summary>
		static bool n_Intersects_Lcom_autonavi_amap_mapcore_FPointBounds_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.FPointBounds __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPointBounds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.FPointBounds p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPointBounds> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Intersects (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps straight to the Java instance field, so each read and write crosses JNI; nothing is
		/// cached on the managed side.
		/// </summary>
		[Register ("northeast")]
		public global::Com.Autonavi.Amap.Mapcore.FPoint Northeast {
			get {
				const string __id = "northeast.Lcom/autonavi/amap/mapcore/FPoint;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets the returned wrapper take over and release the local
				// reference that the field read created.
				return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "northeast.Lcom/autonavi/amap/mapcore/FPoint;";
				// A fresh local reference is made for the value, and a null value becomes a null
				// handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even if SetValue throws, so
					// repeated sets don't pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("southwest")]
		public global::Com.Autonavi.Amap.Mapcore.FPoint Southwest {
			// Works the same way as Northeast, but against the Java `southwest` field.
			get {
				const string __id = "southwest.Lcom/autonavi/amap/mapcore/FPoint;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "southwest.Lcom/autonavi/amap/mapcore/FPoint;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Builds the Java object from two points; a null point is passed to Java as null.
		/// </summary>
		[Register (".ctor", "(Lcom/autonavi/amap/mapcore/FPoint;Lcom/autonavi/amap/mapcore/FPoint;)V", "")]
		public unsafe FPointBounds (global::Com.Autonavi.Amap.Mapcore.FPoint p0, global::Com.Autonavi.Amap.Mapcore.FPoint p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating
			// another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/autonavi/amap/mapcore/FPoint;Lcom/autonavi/amap/mapcore/FPoint;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// StartCreateInstance returns the new Java reference. SetHandle must bind it to this
			// peer before FinishCreateInstance completes construction for this instance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the point wrappers reachable until construction ends, so a finalizer can't
			// release their handles while Java still uses them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Static Java call with no instance; the Builder it returns owns the local reference.
		/// </summary>
		[Register ("builder", "()Lcom/autonavi/amap/mapcore/FPointBounds$Builder;", "")]
		public static unsafe global::Com.Autonavi.Amap.Mapcore.FPointBounds.Builder InvokeBuilder ()
		{
			const string __id = "builder.()Lcom/autonavi/amap/mapcore/FPointBounds$Builder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPointBounds.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Goes through virtual dispatch in `_members`, so the Java override that applies to the
		/// object's class is the one that runs.
		/// </summary>
		[Register ("contains", "(Lcom/autonavi/amap/mapcore/FPoint;)Z", "GetContains_Lcom_autonavi_amap_mapcore_FPoint_Handler")]
		public virtual unsafe bool Contains (global::Com.Autonavi.Amap.Mapcore.FPoint p0)
		{
			const string __id = "contains.(Lcom/autonavi/amap/mapcore/FPoint;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Holds the argument wrapper alive until the JNI call returns, because only its raw
			// handle was passed.
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Overload taking another bounds object; it is marshaled the same way as the point
		/// version.
		/// </summary>
		[Register ("contains", "(Lcom/autonavi/amap/mapcore/FPointBounds;)Z", "GetContains_Lcom_autonavi_amap_mapcore_FPointBounds_Handler")]
		public virtual unsafe bool Contains (global::Com.Autonavi.Amap.Mapcore.FPointBounds p0)
		{
			const string __id = "contains.(Lcom/autonavi/amap/mapcore/FPointBounds;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// The result comes straight from the Java `intersects` method; a null argument reaches
		/// Java as null.
		/// </summary>
		[Register ("intersects", "(Lcom/autonavi/amap/mapcore/FPointBounds;)Z", "GetIntersects_Lcom_autonavi_amap_mapcore_FPointBounds_Handler")]
		public virtual unsafe bool Intersects (global::Com.Autonavi.Amap.Mapcore.FPointBounds p0)
		{
			const string __id = "intersects.(Lcom/autonavi/amap/mapcore/FPointBounds;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (p0);
			return __rm;
		}
		/// <summary>
		/// Java member lookups are keyed by class name and managed type; every property,
		/// constructor and method above depends on this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/FPointBounds", typeof (FPointBounds));

		/// <summary>
		/// Managed peer for the Java nested Builder class, with its own member table.
		/// </summary>
		[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/FPointBounds$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {



			/// <summary>
			/// Hides the outer class_ref, because the nested Java class has its own JNI class
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference; it is internal, so only this assembly can
			/// wrap raw handles this way.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a Java Builder through its no-argument constructor. It skips creation when a
			/// handle is already bound, as the outer constructor does.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// A null argument pointer is used because the Java constructor takes no
				// parameters.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			[Register ("build", "()Lcom/autonavi/amap/mapcore/FPointBounds;", "")]
			public unsafe global::Com.Autonavi.Amap.Mapcore.FPointBounds Build ()
			{
				const string __id = "build.()Lcom/autonavi/amap/mapcore/FPointBounds;";
				// Calls Java `build`; the resulting bounds wrapper takes over the returned local
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPointBounds> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Passes the point to Java `include` and wraps the Builder that Java returns, so calls
			/// can be chained.
			/// </summary>
			[Register ("include", "(Lcom/autonavi/amap/mapcore/FPoint;)Lcom/autonavi/amap/mapcore/FPointBounds$Builder;", "")]
			public unsafe global::Com.Autonavi.Amap.Mapcore.FPointBounds.Builder Include (global::Com.Autonavi.Amap.Mapcore.FPoint p0)
			{
				const string __id = "include.(Lcom/autonavi/amap/mapcore/FPoint;)Lcom/autonavi/amap/mapcore/FPointBounds$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The finally block keeps `p0` reachable until the result has been wrapped, even
				// if wrapping throws.
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPointBounds.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}
			/// <summary>
			/// The Builder's own member table, keyed to the nested Java class name, so its lookups
			/// never mix with the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/FPointBounds$Builder", typeof (FPointBounds.Builder));
		}
	}
}
