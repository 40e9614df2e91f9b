/*
 * Wraps a Java polygon-options object so C# code can build a polygon description by chained calls
 * and read it back. Each call packs its arguments into a stack-allocated JNI argument array and
 * invokes the Java method through the shared `_members` table, using an id made of the method name
 * and its JNI signature. Any returned reference is then wrapped as a managed peer. The array
 * overloads first copy the managed array into a new Java array, and afterwards copy it back and
 * free it. The list properties convert between `IList` and `java.util.List`, and `WriteToParcel`
 * and `Creator` give parcel support.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	[global::Android.Runtime.Register ("com/amap/api/maps/model/PolygonOptions", DoNotGenerateAcw=true)]
	public sealed class PolygonOptions : global::Com.Amap.Api.Maps.Model.BaseOptions, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		public static unsafe global::Com.Amap.Api.Maps.Model.PolygonOptionsCreator Creator {
			// Each read fetches the static `CREATOR` field afresh, and `TransferLocalRef` hands
			// the returned local reference to the new wrapper, which then owns and releases it.
			get {
				// The id is the field name, a dot, and the field's JNI type descriptor, and it
				// must match the Java field exactly for the lookup to succeed.
				const string __id = "CREATOR.Lcom/amap/api/maps/model/PolygonOptionsCreator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptionsCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This one table per class, keyed by the Java class name and this managed type, is what
		/// every constructor, method and property below uses to find its Java member by id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/PolygonOptions", typeof (PolygonOptions));

		/// <summary>
		/// `new` hides the base class's `class_ref`, so code that names this type gets the Java
		/// class of `PolygonOptions` rather than that of `BaseOptions`.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Overriding this makes base-class machinery use this class's member table instead of the
		/// base table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Both threshold members report the same Java class and managed type that `_members`
		/// holds.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an already existing Java object, and `transfer` says whether the wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		internal PolygonOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/constructor[@name='PolygonOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PolygonOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set there is nothing to create, and returning here keeps a
			// second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// `StartCreateInstance` runs the Java no-argument constructor, and `SetHandle` binds
			// the new object to this wrapper. That binding must happen before
			// `FinishCreateInstance`, which is given `this`.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
		[global::Android.Runtime.Register ("add", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions Add (global::Com.Amap.Api.Maps.Model.LatLng? p0)
		{
			// The id pairs the Java method name with its exact JNI signature, here one `LatLng` in
			// and a `PolygonOptions` out, and any mismatch makes the method lookup fail.
			const string __id = "add.(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			// The argument carries `p0`'s Java reference, so the Java side receives the point
			// object that `p0` wraps.
			__args [0] = new JniArgumentValue (p0);
			// Dispatch is virtual on the Java object, so whichever `add` implementation the Java
			// object's class has will run.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned reference is wrapped as a `PolygonOptions`, and callers rely on this to
			// chain further builder calls.
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			// Keeps `p0` reachable until the Java call has returned, so its Java reference cannot
			// be released while Java is still using it.
			GC.KeepAlive (p0);
			return __rsval;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng...']]"
		[global::Android.Runtime.Register ("add", "([Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions Add (params global::Com.Amap.Api.Maps.Model.LatLng?[]? p0)
		{
			const string __id = "add.([Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolygonOptions;";
			// Builds a new Java array from the managed points. For example, three `LatLng` values
			// become a three-element Java array holding their references.
			var __a0 = JNIEnv.NewArray (p0);
			global::Com.Amap.Api.Maps.Model.PolygonOptions __rsval;
			// The try/finally makes the cleanup below run even when the Java call throws.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				__rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only a non-null `p0` has an array to reconcile. Any changes Java made to the
				// array are copied back into `p0`, and then the local array reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (__a0, p0);
					JNIEnv.DeleteLocalRef (__a0);
				}
			}
			GC.KeepAlive (p0);
			return __rsval;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable&lt;com.amap.api.maps.model.LatLng&gt;']]"
		[global::Android.Runtime.Register ("addAll", "(Ljava/lang/Iterable;)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions AddAll (global::Java.Lang.IIterable? p0)
		{
			const string __id = "addAll.(Ljava/lang/Iterable;)Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			// `p0` must be an implementation backed by `Java.Lang.Object`, or the cast throws. A
			// null `p0` becomes `IntPtr.Zero` and reaches Java as null.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			return __rsval;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";

			// A primitive int comes back directly from JNI, so no wrapping or reference handling
			// is needed.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='fillColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("fillColor", "(I)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions InvokeFillColor (int p0)
		{
			const string __id = "fillColor.(I)Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			// The colour is passed unchanged as a Java int.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='addHoles' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.BaseHoleOptions...']]"
		[global::Android.Runtime.Register ("addHoles", "([Lcom/amap/api/maps/model/BaseHoleOptions;)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions AddHoles (params global::Com.Amap.Api.Maps.Model.BaseHoleOptions?[]? p0)
		{
			const string __id = "addHoles.([Lcom/amap/api/maps/model/BaseHoleOptions;)Lcom/amap/api/maps/model/PolygonOptions;";
			// Same round trip as the `LatLng` array overload: build a Java array from the hole
			// options, call Java, then copy back and free the array in the finally block.
			var __a0 = JNIEnv.NewArray (p0);
			global::Com.Amap.Api.Maps.Model.PolygonOptions __rsval;
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				__rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Skips the copy-back and free when `p0` is null.
				if (p0 != null) {
					JNIEnv.CopyArray (__a0, p0);
					JNIEnv.DeleteLocalRef (__a0);
				}
			}
			GC.KeepAlive (p0);
			return __rsval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='addHoles' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable&lt;com.amap.api.maps.model.BaseHoleOptions&gt;']]"
		[global::Android.Runtime.Register ("addHoles", "(Ljava/lang/Iterable;)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions AddHoles (global::Java.Lang.IIterable? p0)
		{
			const string __id = "addHoles.(Ljava/lang/Iterable;)Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			// The same precondition as `AddAll`: a non-null `p0` must be backed by
			// `Java.Lang.Object`, and null is passed on as a Java null.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			return __rsval;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='strokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("strokeColor", "(I)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions InvokeStrokeColor (int p0)
		{
			const string __id = "strokeColor.(I)Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			// The stroke colour int goes to Java unchanged.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='strokeWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("strokeWidth", "(F)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions InvokeStrokeWidth (float p0)
		{
			const string __id = "strokeWidth.(F)Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			// The width is passed as a JNI float, matching the `(F)` in the signature.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='visible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("visible", "(Z)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions Visible (bool p0)
		{
			const string __id = "visible.(Z)Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			// The bool is passed as a JNI boolean, matching the `(Z)` in the signature.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			var __args = stackalloc JniArgumentValue [2];
			// The parcel's Java reference is passed directly, without any copying.
			__args [0] = new JniArgumentValue (p0);
			// The flags enum is cast to int because the Java signature takes an `I` there.
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the parcel wrapper alive until Java has finished writing into it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='zIndex' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("zIndex", "(F)Lcom/amap/api/maps/model/PolygonOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.PolygonOptions InvokeZIndex (float p0)
		{
			const string __id = "zIndex.(F)Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Like the other builders, this wraps the returned reference so calls can be chained.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='getFillColor' and count(parameter)=0]"
		public unsafe int FillColor {
			[global::Android.Runtime.Register ("getFillColor", "()I", "")]
			get {
				const string __id = "getFillColor.()I";

				// Each read calls `getFillColor` on the Java object, so nothing is cached on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='getHoleOptions' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BaseHoleOptions>? HoleOptions {
			[global::Android.Runtime.Register ("getHoleOptions", "()Ljava/util/List;", "")]
			get {
				const string __id = "getHoleOptions.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Every read calls `getHoleOptions` again and wraps the `java.util.List` it
				// returns as an `IList`.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BaseHoleOptions>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHoleOptions", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setHoleOptions.(Ljava/util/List;)V";
				// Converts the managed list into a Java list and gets a local reference to it,
				// which this setter owns.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BaseHoleOptions>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference is always released
					// and `value` stays alive until the call has ended.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='isVisible' and count(parameter)=0]"
		public unsafe bool IsVisible {
			[global::Android.Runtime.Register ("isVisible", "()Z", "")]
			get {
				const string __id = "isVisible.()Z";

				// The Java boolean is returned directly as a C# bool.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='getPoints' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng>? Points {
			[global::Android.Runtime.Register ("getPoints", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPoints.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Each read fetches the point list from Java again and wraps it as an `IList` of
				// `LatLng`.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.LatLng>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPoints", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setPoints.(Ljava/util/List;)V";
				// Converts the managed point list into a Java list local reference, which is freed
				// in the finally block below.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.LatLng>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference whether or not `setPoints` threw, and keeps
					// `value` reachable until the call has ended.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='getStrokeColor' and count(parameter)=0]"
		public unsafe int StrokeColor {
			[global::Android.Runtime.Register ("getStrokeColor", "()I", "")]
			get {
				const string __id = "getStrokeColor.()I";

				// Each read is a fresh Java call, with the int returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='getStrokeWidth' and count(parameter)=0]"
		public unsafe float StrokeWidth {
			[global::Android.Runtime.Register ("getStrokeWidth", "()F", "")]
			get {
				const string __id = "getStrokeWidth.()F";

				// The float comes straight from `getStrokeWidth` with no conversion.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptions']/method[@name='getZIndex' and count(parameter)=0]"
		public unsafe float ZIndex {
			[global::Android.Runtime.Register ("getZIndex", "()F", "")]
			get {
				const string __id = "getZIndex.()F";

				// The z-index float is returned as Java reports it.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
