/*
 * Exposes a Java polyline-options object to C# by forwarding each property and method through JNI
 * to the matching Java method. Each call names its target with a "name.signature" string, which
 * the shared static _members table resolves. The builder-style methods pass their argument, call
 * Java, and wrap the PolylineOptions reference that Java returns. Getters make a new JNI call on
 * every read and cache nothing. Arguments that need a temporary Java object (lists, arrays,
 * strings) become local JNI references before the call and are released afterwards, and managed
 * arguments are held alive with GC.KeepAlive until the call returns. Two nested classes wrap the
 * Java line-cap and line-join enums in the same way.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

	namespace Com.Amap.Api.Maps.Model {
		/// <summary>
		/// Binds this sealed class to the Java class com/amap/api/maps/model/PolylineOptions.
		/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for it,
		/// so the Java class itself must be present at run time from the bound library.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/maps/model/PolylineOptions", DoNotGenerateAcw=true)]
		public sealed class PolylineOptions : global::Com.Amap.Api.Maps.Model.BaseOptions, global::Android.OS.IParcelable {

			/// <summary>
			/// Reads the Java static CREATOR field on every access instead of caching it.
			/// GetObjectValue returns a local reference, and TransferLocalRef hands that reference
			/// to GetObject, which returns the managed peer for it, so nothing is left to release
			/// here. Android's parcel machinery uses a CREATOR to rebuild objects written by
			/// WriteToParcel.
			/// </summary>
			[global::Android.Runtime.Register ("CREATOR")]
			public static global::Com.Amap.Api.Maps.Model.PolylineOptionsCreator Creator {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptionsCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Lcom/amap/api/maps/model/PolylineOptionsCreator;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw JNI handle of the bound Java class, read through _members each time; _members
			/// keeps owning it, so callers must not delete it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the static member table, so base-type code resolving members for this
			/// instance uses the same Java class name as the calls in this class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// This property and ThresholdType below both report the class that _members was built
			/// for. That keeps the base type's idea of the bound class in line with the JNI lookups
			/// made here, rather than those of BaseOptions.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass: the type _members was created with, which is
			/// PolylineOptions itself.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. transfer tells the base whether to take
			/// over javaReference (TransferLocalRef) or leave it with its current owner
			/// (DoNotTransfer). The runtime uses this constructor when a returned Java reference
			/// needs a managed peer.
			/// </summary>
			internal PolylineOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java PolylineOptions through its no-argument constructor and attaches
			/// it to this instance. The base call starts with no handle and takes no ownership; the
			/// handle is set below.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PolylineOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when this managed object is being built as the peer
				// of an existing Java object. Returning here avoids creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Starts Java construction for the runtime type from GetType(); the result holds a
				// local reference to the new object.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle takes over that local reference. It comes before FinishCreateInstance,
				// so the instance already carries its handle when construction is completed.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

			}

			/// <summary>
			/// Calls the Java getColor on every read and has no C# setter. The color is written
			/// with InvokeColor, because C# does not allow a method and a property with the same
			/// name in one class.
			/// </summary>
			public unsafe int Color {
				[global::Android.Runtime.Register ("getColor", "()I", "")]
				get {
					const string __id = "getColor.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Wraps the returned java.util.List as an IList of Java Integer objects, and
			/// FromJniHandle takes ownership of the local reference. A loop that reads this
			/// property on each pass makes a JNI call on each pass, so read it once into a local
			/// first.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> ColorValues {
				[global::Android.Runtime.Register ("getColorValues", "()Ljava/util/List;", "")]
				get {
					const string __id = "getColorValues.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the BitmapDescriptor peer for the Java texture object. A null Java result
			/// arrives as a zero handle, and GetObject gives null for it.
			/// </summary>
			public unsafe global::Com.Amap.Api.Maps.Model.BitmapDescriptor CustomTexture {
				[global::Android.Runtime.Register ("getCustomTexture", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "")]
				get {
					const string __id = "getCustomTexture.()Lcom/amap/api/maps/model/BitmapDescriptor;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same list wrapping as ColorValues, with Integer elements. The matching write is
			/// SetCustomTextureIndex.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> CustomTextureIndex {
				[global::Android.Runtime.Register ("getCustomTextureIndex", "()Ljava/util/List;", "")]
				get {
					const string __id = "getCustomTextureIndex.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Wraps the Java texture list as an IList of BitmapDescriptor peers; FromJniHandle
			/// owns the returned local reference.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> CustomTextureList {
				[global::Android.Runtime.Register ("getCustomTextureList", "()Ljava/util/List;", "")]
				get {
					const string __id = "getCustomTextureList.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Plain int from the Java getter, of the same kind SetDottedLineType takes. No
			/// translation to the DottedlineType constants happens on this side.
			/// </summary>
			public unsafe int DottedLineType {
				[global::Android.Runtime.Register ("getDottedLineType", "()I", "")]
				get {
					const string __id = "getDottedLineType.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// The boolean getters go through InvokeAbstractBooleanMethod, so the Java boolean
			/// arrives as a C# bool with no further conversion.
			/// </summary>
			public unsafe bool IsAboveMaskLayer {
				[global::Android.Runtime.Register ("isAboveMaskLayer", "()Z", "")]
				get {
					const string __id = "isAboveMaskLayer.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Read side of SetDottedLine; each read is a JNI call.
			/// </summary>
			public unsafe bool IsDottedLine {
				[global::Android.Runtime.Register ("isDottedLine", "()Z", "")]
				get {
					const string __id = "isDottedLine.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Read side of Geodesic(bool).
			/// </summary>
			public unsafe bool IsGeodesic {
				[global::Android.Runtime.Register ("isGeodesic", "()Z", "")]
				get {
					const string __id = "isGeodesic.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Read side of UseGradient(bool).
			/// </summary>
			public unsafe bool IsUseGradient {
				[global::Android.Runtime.Register ("isUseGradient", "()Z", "")]
				get {
					const string __id = "isUseGradient.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Read side of SetUseTexture(bool).
			/// </summary>
			public unsafe bool IsUseTexture {
				[global::Android.Runtime.Register ("isUseTexture", "()Z", "")]
				get {
					const string __id = "isUseTexture.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Read side of Visible(bool); the naming keeps the Is prefix so the property does not
			/// clash with the Visible method.
			/// </summary>
			public unsafe bool IsVisible {
				[global::Android.Runtime.Register ("isVisible", "()Z", "")]
				get {
					const string __id = "isVisible.()Z";
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Unlike the other properties, this one has a setter too. The getter wraps the Java
			/// point list and takes ownership of its local reference.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> Points {
				[global::Android.Runtime.Register ("getPoints", "()Ljava/util/List;", "")]
				get {
					const string __id = "getPoints.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.LatLng>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Returns nothing, unlike the builder methods such as Add and AddAll, so it cannot
				// sit in a chain.
				[global::Android.Runtime.Register ("setPoints", "(Ljava/util/List;)V", "")]
				set {
					const string __id = "setPoints.(Ljava/util/List;)V";
					// Builds a local reference to a Java list holding the elements of value; that
					// reference must be deleted once the call is done.
					IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.LatLng>.ToLocalJniHandle (value);
					// The finally deletes the local reference even when the Java call throws, so
					// repeated assignments do not pile up JNI local references.
					try {
						// One-slot argument array on the stack; it needs no heap allocation and no
						// cleanup.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
						// Keeps value reachable until Java has returned, so the garbage collector
						// cannot finalize it or its elements mid-call.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Float from getShownRangeBegin. SetShownRange writes begin and end together, in that
			/// argument order.
			/// </summary>
			public unsafe float ShownRangeBegin {
				[global::Android.Runtime.Register ("getShownRangeBegin", "()F", "")]
				get {
					const string __id = "getShownRangeBegin.()F";
					var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Float from getShownRangeEnd, the second value written by SetShownRange.
			/// </summary>
			public unsafe float ShownRangeEnd {
				[global::Android.Runtime.Register ("getShownRangeEnd", "()F", "")]
				get {
					const string __id = "getShownRangeEnd.()F";
					var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Float from getShownRatio; the write side is SetShownRatio. Nothing here clamps or
			/// checks the value.
			/// </summary>
			public unsafe float ShownRatio {
				[global::Android.Runtime.Register ("getShownRatio", "()F", "")]
				get {
					const string __id = "getShownRatio.()F";
					var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Float from getTransparency; written through InvokeTransparency, whose name avoids
			/// clashing with this property.
			/// </summary>
			public unsafe float Transparency {
				[global::Android.Runtime.Register ("getTransparency", "()F", "")]
				get {
					const string __id = "getTransparency.()F";
					var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Float from getWidth; written through InvokeWidth for the same naming reason.
			/// </summary>
			public unsafe float Width {
				[global::Android.Runtime.Register ("getWidth", "()F", "")]
				get {
					const string __id = "getWidth.()F";
					var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Float from getZIndex; written through InvokeZIndex.
			/// </summary>
			public unsafe float ZIndex {
				[global::Android.Runtime.Register ("getZIndex", "()F", "")]
				get {
					const string __id = "getZIndex.()F";
					var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='aboveMaskLayer' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("aboveMaskLayer", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions AboveMaskLayer (bool p0)
			{
				// Pattern shared by the single-value builder methods: pack the argument into a
				// one-slot stack array, call the Java method, then wrap the returned
				// PolylineOptions. A bool or number is passed by value, so no JNI reference has to
				// be released afterwards.
				const string __id = "aboveMaskLayer.(Z)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference. If that Java object already
				// has a managed peer, such as this instance, the existing peer is returned rather
				// than a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
			[global::Android.Runtime.Register ("add", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions Add (global::Com.Amap.Api.Maps.Model.LatLng p0)
			{
				// A null point is sent to Java as a null reference (IntPtr.Zero). What Java then
				// does with it is up to the Java add method.
				const string __id = "add.(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Holds p0 alive until after the call. Without it, the garbage collector could
				// finalize p0 and release its Java reference while Java is still using the handle
				// passed in __args.
				GC.KeepAlive (p0);
				return __r;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng...']]"
			[global::Android.Runtime.Register ("add", "([Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions Add (params global::Com.Amap.Api.Maps.Model.LatLng[] p0)
			{
				// params lets callers pass points one by one or as an array. For example, Add(a,
				// b) builds a Java LatLng array of length 2 holding a's and b's handles.
				const string __id = "add.([Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/PolylineOptions;";
				// Creates a new Java array filled with the handles of p0's elements and returns a
				// local reference to it.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				global::Com.Amap.Api.Maps.Model.PolylineOptions __retval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// The copy-back and the release run only for a non-null p0. CopyArray writes the
				// Java array's elements back into p0, so an element that Java replaced is seen by
				// the caller.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				return __retval;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
			[global::Android.Runtime.Register ("addAll", "(Ljava/lang/Iterable;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions AddAll (global::Java.Lang.IIterable p0)
			{
				// p0 must be a Java.Lang.Object underneath. The cast below takes its handle, and a
				// managed-only IIterable implementation throws InvalidCastException there.
				const string __id = "addAll.(Ljava/lang/Iterable;)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __r;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='color' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("color", "(I)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions InvokeColor (int p0)
			{
				// The int reaches Java unchanged. This side does no conversion or range check, so
				// any int, negative values included, is forwarded.
				const string __id = "color.(I)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='colorValues' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("colorValues", "(Ljava/util/List;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions InvokeColorValues (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
			{
				// Converts the managed list to a local Java list, calls colorValues, and deletes
				// that local reference after the result has been wrapped.
				const string __id = "colorValues.(Ljava/util/List;)Lcom/amap/api/maps/model/PolylineOptions;";
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				// Called after the release, so p0 and its element peers stay reachable until Java
				// has finished with the list built from them.
				GC.KeepAlive (p0);
				return __r;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='describeContents' and count(parameter)=0]"
			[global::Android.Runtime.Register ("describeContents", "()I", "")]
			public unsafe int DescribeContents ()
			{
				// Part of the IParcelable contract. It returns whatever int the Java
				// describeContents reports.
				const string __id = "describeContents.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='geodesic' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("geodesic", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions Geodesic (bool p0)
			{
				// Same one-slot pattern as AboveMaskLayer; the flag can be read back through
				// IsGeodesic.
				const string __id = "geodesic.(Z)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("getLineCapType", "()Lcom/amap/api/maps/model/PolylineOptions$LineCapType;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType GetLineCapType ()
			{
				// A method rather than a property, because the nested LineCapType class already
				// uses that name in this class. The result is the enum constant's peer, or null if
				// Java returns null.
				const string __id = "getLineCapType.()Lcom/amap/api/maps/model/PolylineOptions$LineCapType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("getLineJoinType", "()Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType GetLineJoinType ()
			{
				// Named GetLineJoinType for the same reason: a member cannot share its name with
				// the nested LineJoinType class.
				const string __id = "getLineJoinType.()Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='lineCapType' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.PolylineOptions.LineCapType']]"
			[global::Android.Runtime.Register ("lineCapType", "(Lcom/amap/api/maps/model/PolylineOptions$LineCapType;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions InvokeLineCapType (global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType p0)
			{
				// Passes the enum constant's Java handle. A null constant goes to Java as a null
				// reference.
				const string __id = "lineCapType.(Lcom/amap/api/maps/model/PolylineOptions$LineCapType;)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the enum peer alive until the Java call has used its handle.
				GC.KeepAlive (p0);
				return __r;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='lineJoinType' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.PolylineOptions.LineJoinType']]"
			[global::Android.Runtime.Register ("lineJoinType", "(Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions InvokeLineJoinType (global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType p0)
			{
				// Same handling as InvokeLineCapType, for join types.
				const string __id = "lineJoinType.(Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __r;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setCustomTexture' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.BitmapDescriptor']]"
			[global::Android.Runtime.Register ("setCustomTexture", "(Lcom/amap/api/maps/model/BitmapDescriptor;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions SetCustomTexture (global::Com.Amap.Api.Maps.Model.BitmapDescriptor p0)
			{
				// Returns the options object like the other builder methods, so it can sit in a
				// chain. A null descriptor is sent as a Java null.
				const string __id = "setCustomTexture.(Lcom/amap/api/maps/model/BitmapDescriptor;)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __r;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setCustomTextureIndex' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("setCustomTextureIndex", "(Ljava/util/List;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions SetCustomTextureIndex (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
			{
				// Same list conversion as InvokeColorValues. Entries travel as Java Integer
				// objects, so the list holds Java.Lang.Integer values rather than C# ints.
				const string __id = "setCustomTextureIndex.(Ljava/util/List;)Lcom/amap/api/maps/model/PolylineOptions;";
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				return __r;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setCustomTextureList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("setCustomTextureList", "(Ljava/util/List;)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions SetCustomTextureList (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> p0)
			{
				// Converts the descriptor list to a local Java list, then releases that reference
				// after the call. Descriptors are passed by their Java handles, so they stay owned
				// by their peers.
				const string __id = "setCustomTextureList.(Ljava/util/List;)Lcom/amap/api/maps/model/PolylineOptions;";
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.ToLocalJniHandle (p0);
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				return __r;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setDottedLine' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setDottedLine", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions SetDottedLine (bool p0)
			{
				// Same one-slot pattern as AboveMaskLayer; IsDottedLine reads the flag back.
				const string __id = "setDottedLine.(Z)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setDottedLineType' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setDottedLineType", "(I)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions SetDottedLineType (int p0)
			{
				// Forwards any int with no check against DottedlineTypeSquare or
				// DottedlineTypeCircle; the Java method decides what other values mean.
				const string __id = "setDottedLineType.(I)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setShownRange' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[global::Android.Runtime.Register ("setShownRange", "(FF)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions SetShownRange (float p0, float p1)
			{
				// Two-slot argument array: p0 goes to slot 0 and p1 to slot 1, matching the (FF)
				// order. For example, SetShownRange(0.2f, 0.8f) sends 0.2 first. Swapping the
				// slots would silently swap the Java parameters.
				const string __id = "setShownRange.(FF)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setShownRatio' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setShownRatio", "(F)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions SetShownRatio (float p0)
			{
				// One float forwarded unchanged. ShownRatio reads it back, and nothing on this
				// side clamps it.
				const string __id = "setShownRatio.(F)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='setUseTexture' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setUseTexture", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions SetUseTexture (bool p0)
			{
				// Same one-slot pattern; IsUseTexture reads the flag back.
				const string __id = "setUseTexture.(Z)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='transparency' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("transparency", "(F)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions InvokeTransparency (float p0)
			{
				// Float forwarded unchanged to the Java transparency method. The Invoke prefix
				// avoids a clash with the Transparency property.
				const string __id = "transparency.(F)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='useGradient' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("useGradient", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions UseGradient (bool p0)
			{
				// Same one-slot pattern; IsUseGradient reads the flag back.
				const string __id = "useGradient.(Z)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='visible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("visible", "(Z)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions Visible (bool p0)
			{
				// Same one-slot pattern; IsVisible reads the flag back.
				const string __id = "visible.(Z)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='width' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("width", "(F)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions InvokeWidth (float p0)
			{
				// Float forwarded unchanged to the Java width method. The Invoke prefix avoids a
				// clash with the Width property.
				const string __id = "width.(F)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
			{
				// Writes this object's Java state into p0 through the Java writeToParcel. The
				// flags enum is cast to int, the form the (Landroid/os/Parcel;I)V signature takes.
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the Parcel peer alive until Java has finished writing into it.
				GC.KeepAlive (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/method[@name='zIndex' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("zIndex", "(F)Lcom/amap/api/maps/model/PolylineOptions;", "")]
			public unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions InvokeZIndex (float p0)
			{
				// Last builder method. Its float goes unchanged to the Java zIndex method, and
				// ZIndex reads it back.
				const string __id = "zIndex.(F)Lcom/amap/api/maps/model/PolylineOptions;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Static table for this Java class. Each __id string above is a "name.signature" key
			/// it resolves to a Java method or field, so a name or signature that does not match
			/// the Java class fails when that member is called, not at compile time.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/PolylineOptions", typeof (global::Com.Amap.Api.Maps.Model.PolylineOptions));

			// The following are fields from: com.amap.api.maps.model.PolylineOptions

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/field[@name='DOTTEDLINE_TYPE_CIRCLE']"
			[Register ("DOTTEDLINE_TYPE_CIRCLE")]
			public const int DottedlineTypeCircle = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions']/field[@name='DOTTEDLINE_TYPE_SQUARE']"
			[Register ("DOTTEDLINE_TYPE_SQUARE")]
			public const int DottedlineTypeSquare = (int) 0;

			/// <summary>
			/// Wraps a Java enum. Outside this assembly, instances come only from the static
			/// properties, ValueOf and Values, because the constructor is internal.
			/// </summary>
			[global::Android.Runtime.Register ("com/amap/api/maps/model/PolylineOptions$LineCapType", DoNotGenerateAcw=true)]
			public sealed class LineCapType : global::Java.Lang.Enum {

				/// <summary>
				/// Each constant property reads the Java static field on every access. The field's
				/// local reference goes to GetObject via TransferLocalRef, so nothing has to be
				/// released here.
				/// </summary>
				[global::Android.Runtime.Register ("LineCapArrow")]
				public static global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType LineCapArrow {
					get {
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType> (_members.StaticFields.GetObjectValue ("LineCapArrow.Lcom/amap/api/maps/model/PolylineOptions$LineCapType;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same static-field read as LineCapArrow, for the butt cap.
				/// </summary>
				[global::Android.Runtime.Register ("LineCapButt")]
				public static global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType LineCapButt {
					get {
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType> (_members.StaticFields.GetObjectValue ("LineCapButt.Lcom/amap/api/maps/model/PolylineOptions$LineCapType;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same static-field read, for the round cap.
				/// </summary>
				[global::Android.Runtime.Register ("LineCapRound")]
				public static global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType LineCapRound {
					get {
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType> (_members.StaticFields.GetObjectValue ("LineCapRound.Lcom/amap/api/maps/model/PolylineOptions$LineCapType;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same static-field read, for the square cap, the last of the four constants
				/// exposed here.
				/// </summary>
				[global::Android.Runtime.Register ("LineCapSquare")]
				public static global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType LineCapSquare {
					get {
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType> (_members.StaticFields.GetObjectValue ("LineCapSquare.Lcom/amap/api/maps/model/PolylineOptions$LineCapType;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// JNI handle of the nested enum's Java class (the $LineCapType form), owned by
				/// this class's own _members.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Returns the enum's member table, not the outer class's, so lookups target
				/// PolylineOptions$LineCapType.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// This property and ThresholdType below report the nested enum class that its
				/// _members was built for.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type paired with ThresholdClass: LineCapType itself.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java enum constant. GetObject uses this when a returned
				/// reference needs a managed peer.
				/// </summary>
				internal LineCapType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Int that the Java constant reports for itself, of the kind ValueOf(int) accepts.
				/// </summary>
				public unsafe int TypeValue {
					[global::Android.Runtime.Register ("getTypeValue", "()I", "")]
					get {
						const string __id = "getTypeValue.()I";
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions.LineCapType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("valueOf", "(I)Lcom/amap/api/maps/model/PolylineOptions$LineCapType;", "")]
				public static unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType ValueOf (int p0)
				{
					// Static call, so no instance is passed. The Java method decides what an int
					// that matches no constant yields.
					const string __id = "valueOf.(I)Lcom/amap/api/maps/model/PolylineOptions$LineCapType;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions.LineCapType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/amap/api/maps/model/PolylineOptions$LineCapType;", "")]
				public static unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType ValueOf (string p0)
				{
					// NewString makes a Java string local reference from p0. The finally deletes
					// it even if valueOf throws, as a Java enum's valueOf does for a name that is
					// not one of its constants.
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/amap/api/maps/model/PolylineOptions$LineCapType;";
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions.LineCapType']/method[@name='values' and count(parameter)=0]"
				[global::Android.Runtime.Register ("values", "()[Lcom/amap/api/maps/model/PolylineOptions$LineCapType;", "")]
				public static unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType[] Values ()
				{
					// GetArray builds a new managed array of peers from the Java array and takes
					// ownership of its local reference. The order is the Java declaration order.
					const string __id = "values.()[Lcom/amap/api/maps/model/PolylineOptions$LineCapType;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType));
				}

				/// <summary>
				/// Member table keyed by the nested class name PolylineOptions$LineCapType. Every
				/// lookup in this enum class resolves through it.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/PolylineOptions$LineCapType", typeof (global::Com.Amap.Api.Maps.Model.PolylineOptions.LineCapType));
			}

			/// <summary>
			/// Wraps the Java join-type enum in the same way as LineCapType. It has three constant
			/// properties, and its constructor is internal.
			/// </summary>
			[global::Android.Runtime.Register ("com/amap/api/maps/model/PolylineOptions$LineJoinType", DoNotGenerateAcw=true)]
			public sealed class LineJoinType : global::Java.Lang.Enum {

				/// <summary>
				/// Reads the Java static field on each access; TransferLocalRef hands the field
				/// reference to GetObject.
				/// </summary>
				[global::Android.Runtime.Register ("LineJoinBevel")]
				public static global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType LineJoinBevel {
					get {
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType> (_members.StaticFields.GetObjectValue ("LineJoinBevel.Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same static-field read, for the miter join.
				/// </summary>
				[global::Android.Runtime.Register ("LineJoinMiter")]
				public static global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType LineJoinMiter {
					get {
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType> (_members.StaticFields.GetObjectValue ("LineJoinMiter.Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Same static-field read, for the round join.
				/// </summary>
				[global::Android.Runtime.Register ("LineJoinRound")]
				public static global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType LineJoinRound {
					get {
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType> (_members.StaticFields.GetObjectValue ("LineJoinRound.Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// JNI handle of PolylineOptions$LineJoinType, owned by this class's _members.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Returns this enum's own member table, so lookups target the join-type class.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// This property and ThresholdType below report the join-type class from its
				/// _members.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Managed type paired with ThresholdClass: LineJoinType itself.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java join constant for GetObject.
				/// </summary>
				internal LineJoinType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Int the Java join constant reports, the kind ValueOf(int) below accepts.
				/// </summary>
				public unsafe int TypeValue {
					[global::Android.Runtime.Register ("getTypeValue", "()I", "")]
					get {
						const string __id = "getTypeValue.()I";
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions.LineJoinType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("valueOf", "(I)Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;", "")]
				public static unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType ValueOf (int p0)
				{
					// Static lookup by int. Java decides the result for an int that matches no
					// constant.
					const string __id = "valueOf.(I)Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions.LineJoinType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;", "")]
				public static unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType ValueOf (string p0)
				{
					// Java string built from p0 and always released in the finally, including when
					// valueOf throws for an unknown name.
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;";
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolylineOptions.LineJoinType']/method[@name='values' and count(parameter)=0]"
				[global::Android.Runtime.Register ("values", "()[Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;", "")]
				public static unsafe global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType[] Values ()
				{
					// Returns a new managed array of the join constants in Java declaration order,
					// taking ownership of the array's local reference.
					const string __id = "values.()[Lcom/amap/api/maps/model/PolylineOptions$LineJoinType;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType));
				}

				/// <summary>
				/// Member table keyed by PolylineOptions$LineJoinType. Every lookup in this class
				/// resolves through it.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/PolylineOptions$LineJoinType", typeof (global::Com.Amap.Api.Maps.Model.PolylineOptions.LineJoinType));
			}
		}
	}

#pragma warning restore 1591
