/*
 * Wraps a Java MarkerOptions object so .NET code can build marker settings through JNI and pass
 * them on to the map. Every getter and builder follows one pattern. It looks up the Java method ID
 * once and caches it in a static field, packs the arguments into a stack-allocated JValue array,
 * and calls through this wrapper's Handle. It then wraps the returned local reference in a managed
 * peer. Object arguments are held with GC.KeepAlive until the call ends, and temporary JNI
 * references made for strings and lists are deleted afterwards. The static _members table supplies
 * the class reference that every method lookup uses, and builder methods return the MarkerOptions
 * that Java returns, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Maps.Model {
	/// <summary>
	/// <para>Marker参数的构造对象。 [通过addMarker(MarkerOptions)]()方式添加Marker到地图上。</para>
	/// </summary>
	/// <java-name>
	/// com/amap/api/maps/model/MarkerOptions
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/api/maps/model/MarkerOptions", DoNotGenerateAcw=true)]
	public sealed class MarkerOptions : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Reads the Java static CREATOR field anew on every access instead of caching it.
		/// TransferLocalRef hands the field's local reference to the returned wrapper, so nothing
		/// here frees it. Android's Parcelable contract uses this creator to rebuild instances that
		/// WriteToParcel wrote.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Com.Amap.Api.Maps.Model.MarkerOptionsCreator Creator {
			get {
				// The field key combines the Java field name with its JNI type descriptor; both
				// parts must match the Java class or the field lookup fails.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptionsCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Lcom/amap/api/maps/model/MarkerOptionsCreator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class reference taken from _members. Every GetMethodID call below resolves its
		/// method against it, so all cached method IDs belong to the Java MarkerOptions class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Comes from the peer type held by _members, so it is available as soon as
				// _members has been initialised.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Interop runtime, which uses it for this peer's
		/// type lookups and instance creation.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and which managed type this
		/// binding stands for, so that calls are resolved against MarkerOptions itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// Paired with ThresholdClass above: the managed side of the same class-to-type
			// mapping.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single static table linking the JNI name com/amap/api/maps/model/MarkerOptions to this
		/// managed type. It is built when the class is first initialised and reused by the
		/// constructor, class_ref, the threshold properties and the CREATOR read.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/amap/api/maps/model/MarkerOptions", typeof (MarkerOptions));

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. GetObject needs
		/// a constructor of this shape to turn a returned handle into a MarkerOptions, and transfer
		/// says whether this wrapper takes over that reference.
		/// </summary>
		internal MarkerOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>构造函数。</para>
		/// </summary>
		/// <java-name>
		/// MarkerOptions()
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe MarkerOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. If a Java
			// object is already bound, the constructor stops and no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			{
				// StartCreateInstance produces the Java object for the no-argument "()V"
				// constructor. SetHandle then binds it to this wrapper and takes over the local
				// reference. FinishCreateInstance completes construction only once that binding
				// exists, so the three calls must stay in this order.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives the same "()V" signature and a null argument list as
				// StartCreateInstance; the two calls must agree or construction cannot finish.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Cached JNI method ID for getAlpha; zero means it has not been looked up yet. Each id_
		/// field in this class plays the same role for its own Java method and signature.
		/// </summary>
		static IntPtr id_getAlpha;
		/// <summary>
		/// <para>获取Maker透明度。 透明度设置在0.1到1之间，如果在0-0.1之间默认为0.1，大于1之间默认为1。</para>
		/// </summary>
		/// <returns>
		/// <para>Alpha值。</para>
		/// </returns>
		/// <java-name>
		/// getAlpha()
		/// </java-name>
		public unsafe float Alpha {
			// Only a getter is bound here. The value is changed through InvokeAlpha, which calls
			// the Java alpha builder and returns the options object.
			[Register ("getAlpha", "()F", "")]
			get {
				// The lookup runs on the first read only, and later reads reuse the stored ID. The
				// signature "()F" must match the Java method exactly, or the lookup fails.
				if (id_getAlpha == IntPtr.Zero)
					id_getAlpha = JNIEnv.GetMethodID (class_ref, "getAlpha", "()F");
				// The Java float maps to a .NET float through CallSingleMethod. The value is read
				// from the Java object on every access, and nothing is kept on the managed side.
				return JNIEnv.CallSingleMethod  (((global::Java.Lang.Object) this).Handle, id_getAlpha);
			}
		}

		/// <summary>
		/// AnchorU and AnchorV each have their own cached ID and are read with separate JNI calls.
		/// Anchor sets both in one call.
		/// </summary>
		static IntPtr id_getAnchorU;
		/// <summary>
		/// <para>获取锚点u，v的值之间（0-1）</para>
		/// </summary>
		/// <java-name>
		/// getAnchorU()
		/// </java-name>
		public unsafe float AnchorU {
			[Register ("getAnchorU", "()F", "")]
			get {
				if (id_getAnchorU == IntPtr.Zero)
					id_getAnchorU = JNIEnv.GetMethodID (class_ref, "getAnchorU", "()F");
				return JNIEnv.CallSingleMethod  (((global::Java.Lang.Object) this).Handle, id_getAnchorU);
			}
		}

		static IntPtr id_getAnchorV;
		/// <summary>
		/// <para>获取锚点u，v的值之间（0-1）</para>
		/// </summary>
		/// <java-name>
		/// getAnchorV()
		/// </java-name>
		public unsafe float AnchorV {
			[Register ("getAnchorV", "()F", "")]
			get {
				if (id_getAnchorV == IntPtr.Zero)
					id_getAnchorV = JNIEnv.GetMethodID (class_ref, "getAnchorV", "()F");
				return JNIEnv.CallSingleMethod  (((global::Java.Lang.Object) this).Handle, id_getAnchorV);
			}
		}

		static IntPtr id_getAngleOffset;
		/// <summary>
		/// <para>获取朝向。</para>
		/// </summary>
		/// <java-name>
		/// getAngleOffset()
		/// </java-name>
		public unsafe float AngleOffset {
			[Register ("getAngleOffset", "()F", "")]
			get {
				if (id_getAngleOffset == IntPtr.Zero)
					id_getAngleOffset = JNIEnv.GetMethodID (class_ref, "getAngleOffset", "()F");
				// Read-only. The private InvokeAngleOffset is the only member in this class that
				// calls the Java angleOffset builder.
				return JNIEnv.CallSingleMethod  (((global::Java.Lang.Object) this).Handle, id_getAngleOffset);
			}
		}

		static IntPtr id_getDisplayLevel;
		/// <summary>
		/// <para>获取Marker被展示的级别</para>
		/// </summary>
		/// <java-name>
		/// getDisplayLevel()
		/// </java-name>
		public unsafe int DisplayLevel {
			[Register ("getDisplayLevel", "()I", "")]
			get {
				if (id_getDisplayLevel == IntPtr.Zero)
					id_getDisplayLevel = JNIEnv.GetMethodID (class_ref, "getDisplayLevel", "()I");
				// The "()I" signature maps a Java int to a .NET int through CallIntMethod.
				// InvokeDisplayLevel is the matching writer.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getDisplayLevel);
			}
		}

		static IntPtr id_getIcon;
		/// <summary>
		/// <para>获取图片、支持本地资源图片、asset下的图片、网络图片。</para>
		/// </summary>
		/// <java-name>
		/// getIcon()
		/// </java-name>
		public unsafe global::Com.Amap.Api.Maps.Model.BitmapDescriptor Icon {
			[Register ("getIcon", "()Lcom/amap/api/maps/model/BitmapDescriptor;", "")]
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Lcom/amap/api/maps/model/BitmapDescriptor;");
				// getIcon returns a local reference. GetObject wraps it as a BitmapDescriptor, and
				// with TransferLocalRef the wrapper owns that reference, so this getter does not
				// delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getIcons;
		/// <summary>
		/// <para>获取Marker的多张图片集合</para>
		/// </summary>
		/// <java-name>
		/// getIcons()
		/// </java-name>
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> Icons {
			[Register ("getIcons", "()Ljava/util/ArrayList;", "")]
			get {
				if (id_getIcons == IntPtr.Zero)
					id_getIcons = JNIEnv.GetMethodID (class_ref, "getIcons", "()Ljava/util/ArrayList;");
				// The Java return type is ArrayList ("()Ljava/util/ArrayList;").
				// JavaList.FromJniHandle exposes it as IList<BitmapDescriptor> and takes over the
				// local reference, as GetObject does for single objects.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getIcons), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInfoWindowOffsetX;
		/// <summary>
		/// <para>获取InfoWindow在X轴方向上的偏移量。</para>
		/// </summary>
		/// <java-name>
		/// getInfoWindowOffsetX()
		/// </java-name>
		public unsafe int InfoWindowOffsetX {
			[Register ("getInfoWindowOffsetX", "()I", "")]
			get {
				if (id_getInfoWindowOffsetX == IntPtr.Zero)
					id_getInfoWindowOffsetX = JNIEnv.GetMethodID (class_ref, "getInfoWindowOffsetX", "()I");
				// X and Y are read with separate JNI calls, while SetInfoWindowOffset writes both
				// in one call.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getInfoWindowOffsetX);
			}
		}

		static IntPtr id_getInfoWindowOffsetY;
		/// <summary>
		/// <para>获取InfoWindow在Y轴方向上的偏移量。</para>
		/// </summary>
		/// <java-name>
		/// getInfoWindowOffsetY()
		/// </java-name>
		public unsafe int InfoWindowOffsetY {
			[Register ("getInfoWindowOffsetY", "()I", "")]
			get {
				if (id_getInfoWindowOffsetY == IntPtr.Zero)
					id_getInfoWindowOffsetY = JNIEnv.GetMethodID (class_ref, "getInfoWindowOffsetY", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getInfoWindowOffsetY);
			}
		}

		static IntPtr id_isBelowMaskLayer;
		/// <summary>
		/// <para>判断是否绘制在融合图层的下方</para>
		/// </summary>
		/// <java-name>
		/// isBelowMaskLayer()
		/// </java-name>
		public unsafe bool IsBelowMaskLayer {
			[Register ("isBelowMaskLayer", "()Z", "")]
			get {
				if (id_isBelowMaskLayer == IntPtr.Zero)
					id_isBelowMaskLayer = JNIEnv.GetMethodID (class_ref, "isBelowMaskLayer", "()Z");
				// A Java boolean ("Z") comes back as a .NET bool through CallBooleanMethod. The
				// Is… properties below all use this same call, each with its own cached ID.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isBelowMaskLayer);
			}
		}

		static IntPtr id_isDraggable;
		/// <summary>
		/// <para>是否可拖拽。</para>
		/// </summary>
		/// <returns>
		/// <para>是否可拖拽。</para>
		/// </returns>
		/// <java-name>
		/// isDraggable()
		/// </java-name>
		public unsafe bool IsDraggable {
			[Register ("isDraggable", "()Z", "")]
			get {
				if (id_isDraggable == IntPtr.Zero)
					id_isDraggable = JNIEnv.GetMethodID (class_ref, "isDraggable", "()Z");
				// Pairs with the Draggable builder, which sends the flag the other way.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isDraggable);
			}
		}

		static IntPtr id_isFlat;
		/// <summary>
		/// <para>判断Marker是否平贴地图。</para>
		/// </summary>
		/// <returns>
		/// <para>Marker是否平贴地图。</para>
		/// </returns>
		/// <java-name>
		/// isFlat()
		/// </java-name>
		public unsafe bool IsFlat {
			[Register ("isFlat", "()Z", "")]
			get {
				if (id_isFlat == IntPtr.Zero)
					id_isFlat = JNIEnv.GetMethodID (class_ref, "isFlat", "()Z");
				// Pairs with SetFlat. The Java getter is isFlat rather than getFlat, so the
				// descriptor string here must keep that exact name.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isFlat);
			}
		}

		static IntPtr id_isGps;
		/// <summary>
		/// <para>判断是否以gps点的方式移动maker。</para>
		/// </summary>
		/// <returns>
		/// <para>是否以gps点的方式移动maker</para>
		/// </returns>
		/// <java-name>
		/// isGps()
		/// </java-name>
		public unsafe bool IsGps {
			[Register ("isGps", "()Z", "")]
			get {
				if (id_isGps == IntPtr.Zero)
					id_isGps = JNIEnv.GetMethodID (class_ref, "isGps", "()Z");
				// Pairs with the SetGps builder.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isGps);
			}
		}

		static IntPtr id_isInfoWindowAutoOverturn;
		/// <summary>
		/// <para>判断InfoWindow是否自动翻转。</para>
		/// </summary>
		/// <java-name>
		/// isInfoWindowAutoOverturn()
		/// </java-name>
		public unsafe bool IsInfoWindowAutoOverturn {
			[Register ("isInfoWindowAutoOverturn", "()Z", "")]
			get {
				if (id_isInfoWindowAutoOverturn == IntPtr.Zero)
					id_isInfoWindowAutoOverturn = JNIEnv.GetMethodID (class_ref, "isInfoWindowAutoOverturn", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isInfoWindowAutoOverturn);
			}
		}

		static IntPtr id_isInfoWindowEnable;
		/// <summary>
		/// <para>判断InfoWindows是否显示infowindow，默认显示infowindow为true</para>
		/// </summary>
		/// <returns>
		/// <para>是否显示infowindow，默认显示infowindow为true。</para>
		/// </returns>
		/// <java-name>
		/// isInfoWindowEnable()
		/// </java-name>
		public unsafe bool IsInfoWindowEnable {
			[Register ("isInfoWindowEnable", "()Z", "")]
			get {
				if (id_isInfoWindowEnable == IntPtr.Zero)
					id_isInfoWindowEnable = JNIEnv.GetMethodID (class_ref, "isInfoWindowEnable", "()Z");
				// Pairs with the InfoWindowEnable builder.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isInfoWindowEnable);
			}
		}

		static IntPtr id_isPerspective;
		/// <summary>
		/// <para>判断是否有扰动效果</para>
		/// </summary>
		/// <java-name>
		/// isPerspective()
		/// </java-name>
		public unsafe bool IsPerspective {
			[Register ("isPerspective", "()Z", "")]
			get {
				if (id_isPerspective == IntPtr.Zero)
					id_isPerspective = JNIEnv.GetMethodID (class_ref, "isPerspective", "()Z");
				// Pairs with the Perspective builder.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isPerspective);
			}
		}

		static IntPtr id_isRotatingMode;
		/// <summary>
		/// <para>判断是否是轨迹移动模式</para>
		/// </summary>
		/// <java-name>
		/// isRotatingMode()
		/// </java-name>
		public unsafe bool IsRotatingMode {
			[Register ("isRotatingMode", "()Z", "")]
			get {
				if (id_isRotatingMode == IntPtr.Zero)
					id_isRotatingMode = JNIEnv.GetMethodID (class_ref, "isRotatingMode", "()Z");
				// The only public access to this flag in this class. The matching SetRotatingMode
				// builder is private.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isRotatingMode);
			}
		}

		static IntPtr id_isVisible;
		/// <summary>
		/// <para>判断Marker是否可见。</para>
		/// </summary>
		/// <returns>
		/// <para>Marker是否可见。</para>
		/// </returns>
		/// <java-name>
		/// isVisible()
		/// </java-name>
		public unsafe bool IsVisible {
			[Register ("isVisible", "()Z", "")]
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				// Pairs with the Visible builder.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isVisible);
			}
		}

		static IntPtr id_getPeriod;
		/// <summary>
		/// <para>获取Marker动画的时间</para>
		/// </summary>
		/// <java-name>
		/// getPeriod()
		/// </java-name>
		public unsafe int Period {
			[Register ("getPeriod", "()I", "")]
			get {
				if (id_getPeriod == IntPtr.Zero)
					id_getPeriod = JNIEnv.GetMethodID (class_ref, "getPeriod", "()I");
				// Read-only here. InvokePeriod is the writer, because the builder methods, not
				// property setters, change the Java object.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPeriod);
			}
		}

		static IntPtr id_getPosition;
		/// <summary>
		/// <para>获取Marker显示的位置。</para>
		/// </summary>
		/// <java-name>
		/// getPosition()
		/// </java-name>
		public unsafe global::Com.Amap.Api.Maps.Model.LatLng Position {
			[Register ("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/amap/api/maps/model/LatLng;");
				// LatLng comes back wrapped by GetObject with TransferLocalRef, the same ownership
				// handling as Icon.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRotateAngle;
		/// <summary>
		/// <para>获取Marker图标的旋转角度</para>
		/// </summary>
		/// <java-name>
		/// getRotateAngle()
		/// </java-name>
		public unsafe float RotateAngle {
			[Register ("getRotateAngle", "()F", "")]
			get {
				if (id_getRotateAngle == IntPtr.Zero)
					id_getRotateAngle = JNIEnv.GetMethodID (class_ref, "getRotateAngle", "()F");
				// Pairs with InvokeRotateAngle.
				return JNIEnv.CallSingleMethod  (((global::Java.Lang.Object) this).Handle, id_getRotateAngle);
			}
		}

		static IntPtr id_getSnippet;
		/// <summary>
		/// <para>获取Maker的内容</para>
		/// </summary>
		/// <java-name>
		/// getSnippet()
		/// </java-name>
		public unsafe string Snippet {
			[Register ("getSnippet", "()Ljava/lang/String;", "")]
			get {
				if (id_getSnippet == IntPtr.Zero)
					id_getSnippet = JNIEnv.GetMethodID (class_ref, "getSnippet", "()Ljava/lang/String;");
				// JNIEnv.GetString turns the returned Java string into a .NET string and, given
				// TransferLocalRef, takes care of the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSnippet), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTitle;
		/// <summary>
		/// <para>获取Marker的标题</para>
		/// </summary>
		/// <java-name>
		/// getTitle()
		/// </java-name>
		public unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// Same string handling as Snippet. InvokeTitle is the writer.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getZIndex;
		/// <summary>
		/// <para>获取Marker的Z轴的值，如果不设置为1。</para>
		/// </summary>
		/// <java-name>
		/// getZIndex()
		/// </java-name>
		public unsafe float ZIndex {
			[Register ("getZIndex", "()F", "")]
			get {
				if (id_getZIndex == IntPtr.Zero)
					id_getZIndex = JNIEnv.GetMethodID (class_ref, "getZIndex", "()F");
				// Pairs with InvokeZIndex.
				return JNIEnv.CallSingleMethod  (((global::Java.Lang.Object) this).Handle, id_getZIndex);
			}
		}

		/// <summary>
		/// Field names append the JNI parameter codes. id_alpha_F is the ID for alpha(float) and
		/// id_anchor_FF for anchor(float, float), so an overload with another signature needs its
		/// own field.
		/// </summary>
		static IntPtr id_alpha_F;
		/// <summary>
		/// <para>设置一个透明度。</para>
		/// </summary>
		/// <returns>
		/// <para>MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// alpha(float)
		/// </java-name>
		[Register ("alpha", "(F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeAlpha (float p0)
		{
			if (id_alpha_F == IntPtr.Zero)
				id_alpha_F = JNIEnv.GetMethodID (class_ref, "alpha", "(F)Lcom/amap/api/maps/model/MarkerOptions;");
			// One JValue per Java parameter, allocated on the stack and valid only until the
			// method returns. The JNI call reads it before returning, and stack memory is not
			// moved by the garbage collector, so nothing has to be pinned or freed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java builder on this wrapper's Handle. The object the Java method returns
			// is what this method hands back.
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_alpha_F, __args);
			// GetObject maps the returned local reference to a MarkerOptions peer and takes
			// ownership of it through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_anchor_FF;
		/// <summary>
		/// <para>设置Marker覆盖物的锚点比例。</para>
		/// </summary>
		/// <returns>
		/// <para>Marker覆盖物的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// anchor(float, float)
		/// </java-name>
		[Register ("anchor", "(FF)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions Anchor (float p0, float p1)
		{
			if (id_anchor_FF == IntPtr.Zero)
				id_anchor_FF = JNIEnv.GetMethodID (class_ref, "anchor", "(FF)Lcom/amap/api/maps/model/MarkerOptions;");
			// Two slots in signature order: slot 0 holds p0 and slot 1 holds p1, matching the
			// first and second F of "(FF)". Swapping the lines would swap the two anchor values
			// without any error.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_anchor_FF, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_angleOffset_F;
		/// <summary>
		/// <para>设置Marker覆盖物的朝向</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// angleOffset(float)
		/// </java-name>
		[Register ("angleOffset", "(F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		private unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeAngleOffset (float p0)
		{
			// Built the same way as InvokeAlpha. Being private, it can be called only from inside
			// MarkerOptions.
			if (id_angleOffset_F == IntPtr.Zero)
				id_angleOffset_F = JNIEnv.GetMethodID (class_ref, "angleOffset", "(F)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_angleOffset_F, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_autoOverturnInfoWindow_Z;
		/// <summary>
		/// <para>设置是否自动翻转InfoWindow。</para>
		/// </summary>
		/// <returns>
		/// <para>返回InfoWindow的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// autoOverturnInfoWindow(boolean)
		/// </java-name>
		[Register ("autoOverturnInfoWindow", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions AutoOverturnInfoWindow (bool p0)
		{
			if (id_autoOverturnInfoWindow_Z == IntPtr.Zero)
				id_autoOverturnInfoWindow_Z = JNIEnv.GetMethodID (class_ref, "autoOverturnInfoWindow", "(Z)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			// new JValue(bool) stores the value as a JNI boolean to match the "Z" parameter of
			// autoOverturnInfoWindow.
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_autoOverturnInfoWindow_Z, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_belowMaskLayer_Z;
		/// <summary>
		/// <para>设置是否将Marker绘制在融合图层的下方</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// belowMaskLayer(boolean)
		/// </java-name>
		[Register ("belowMaskLayer", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions BelowMaskLayer (bool p0)
		{
			if (id_belowMaskLayer_Z == IntPtr.Zero)
				id_belowMaskLayer_Z = JNIEnv.GetMethodID (class_ref, "belowMaskLayer", "(Z)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_belowMaskLayer_Z, __args);
			// Only a bool and this wrapper's handle cross into Java, so there is no argument
			// reference to keep alive or delete.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_describeContents;
		/// <summary>
		/// <para>不用处理。返回0即可。</para>
		/// </summary>
		/// <returns>
		/// <para>0</para>
		/// </returns>
		/// <java-name>
		/// describeContents()
		/// </java-name>
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Forwards to the Java describeContents and returns whatever int it reports,
			// unchanged.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_describeContents);
		}

		static IntPtr id_displayLevel_I;
		/// <summary>
		/// <para>设置Marker被展示的级别。当leval大于等于此值时，显示。</para>
		/// </summary>
		/// <returns>
		/// <para>Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// displayLevel(int)
		/// </java-name>
		[Register ("displayLevel", "(I)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeDisplayLevel (int p0)
		{
			if (id_displayLevel_I == IntPtr.Zero)
				id_displayLevel_I = JNIEnv.GetMethodID (class_ref, "displayLevel", "(I)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			// For example, InvokeDisplayLevel(5) packs 5 as a JNI int into slot 0. The
			// DisplayLevel getter then reads the Java-side value back through getDisplayLevel.
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_displayLevel_I, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_draggable_Z;
		/// <summary>
		/// <para>设置一个可拖拽。</para>
		/// </summary>
		/// <returns>
		/// <para>MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// draggable(boolean)
		/// </java-name>
		[Register ("draggable", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions Draggable (bool p0)
		{
			if (id_draggable_Z == IntPtr.Zero)
				id_draggable_Z = JNIEnv.GetMethodID (class_ref, "draggable", "(Z)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_draggable_Z, __args);
			// Same single-flag pattern as the other bool builders. The IsDraggable getter reads
			// the Java-side value.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_icon_Lcom_amap_api_maps_model_BitmapDescriptor_;
		/// <summary>
		/// <para>设置Marker的图标，如果不设置则用默认图表。</para>
		/// </summary>
		/// <returns>
		/// <para>返回MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// icon(BitmapDescriptor)
		/// </java-name>
		[Register ("icon", "(Lcom/amap/api/maps/model/BitmapDescriptor;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeIcon (global::Com.Amap.Api.Maps.Model.BitmapDescriptor p0)
		{
			// This field name encodes the full object parameter type, so it stays distinct from
			// id_icons_Ljava_util_ArrayList_ for the list overload.
			if (id_icon_Lcom_amap_api_maps_model_BitmapDescriptor_ == IntPtr.Zero)
				id_icon_Lcom_amap_api_maps_model_BitmapDescriptor_ = JNIEnv.GetMethodID (class_ref, "icon", "(Lcom/amap/api/maps/model/BitmapDescriptor;)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			// new JValue(p0) passes the BitmapDescriptor's JNI handle, so p0 must stay reachable
			// until the call has finished.
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_icon_Lcom_amap_api_maps_model_BitmapDescriptor_, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
			// Keeps the managed BitmapDescriptor from being collected, and its Java reference from
			// being released, before the JNI call is done with its handle.
			GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_icons_Ljava_util_ArrayList_;
		/// <summary>
		/// <para>设置Marker的多张图片</para>
		/// </summary>
		/// <returns>
		/// <para>返回MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// icons(java.util.ArrayList)
		/// </java-name>
		[Register ("icons", "(Ljava/util/ArrayList;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeIcons (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>? p0)
		{
			if (id_icons_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_icons_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "icons", "(Ljava/util/ArrayList;)Lcom/amap/api/maps/model/MarkerOptions;");
			// Produces a local JNI reference to a Java list for the IList argument. This method
			// owns that reference and deletes it once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_icons_Ljava_util_ArrayList_, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
			// Deleting the local reference only ends this method's hold on the Java list. It does
			// not free a list that the Java object still references.
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the managed list alive for the same reason as the KeepAlive in InvokeIcon.
			GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_infoWindowEnable_Z;
		/// <summary>
		/// <para>设置是否现在infowindow，默认直接显示</para>
		/// </summary>
		/// <returns>
		/// <para>返回MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// infoWindowEnable(boolean)
		/// </java-name>
		[Register ("infoWindowEnable", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InfoWindowEnable (bool p0)
		{
			if (id_infoWindowEnable_Z == IntPtr.Zero)
				id_infoWindowEnable_Z = JNIEnv.GetMethodID (class_ref, "infoWindowEnable", "(Z)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_infoWindowEnable_Z, __args);
			// Same as Draggable, against infoWindowEnable. IsInfoWindowEnable reads the value
			// back.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_period_I;
		/// <summary>
		/// <para>设置Marker动画的时间</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// period(int)
		/// </java-name>
		[Register ("period", "(I)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokePeriod (int p0)
		{
			if (id_period_I == IntPtr.Zero)
				id_period_I = JNIEnv.GetMethodID (class_ref, "period", "(I)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_period_I, __args);
			// The int goes into slot 0 for the "(I)" signature. The Period getter reads the
			// Java-side value.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_perspective_Z;
		/// <summary>
		/// <para>设置Marker是否有扰动效果。</para>
		/// </summary>
		/// <returns>
		/// <para>Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// perspective(boolean)
		/// </java-name>
		[Register ("perspective", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions Perspective (bool p0)
		{
			if (id_perspective_Z == IntPtr.Zero)
				id_perspective_Z = JNIEnv.GetMethodID (class_ref, "perspective", "(Z)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_perspective_Z, __args);
			// Same bool pattern. IsPerspective reads the flag back.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_position_Lcom_amap_api_maps_model_LatLng_;
		/// <summary>
		/// <para>设置Marker显示的位置。</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker覆盖物的MarkerOption本身。</para>
		/// </returns>
		/// <java-name>
		/// position(LatLng)
		/// </java-name>
		[Register ("position", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokePosition (global::Com.Amap.Api.Maps.Model.LatLng p0)
		{
			// Same ownership pattern as InvokeIcon: the LatLng handle is passed directly, and p0
			// is kept alive until after the result is wrapped.
			if (id_position_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
				id_position_Lcom_amap_api_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "position", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_position_Lcom_amap_api_maps_model_LatLng_, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_rotateAngle_F;
		/// <summary>
		/// <para>设置Marker图标的旋转角度</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// rotateAngle(float)
		/// </java-name>
		[Register ("rotateAngle", "(F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeRotateAngle (float p0)
		{
			if (id_rotateAngle_F == IntPtr.Zero)
				id_rotateAngle_F = JNIEnv.GetMethodID (class_ref, "rotateAngle", "(F)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Float passed in slot 0, as in InvokeAlpha. RotateAngle reads the Java-side value.
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_rotateAngle_F, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_rotatingIcons_Ljava_util_ArrayList_F;
		/// <summary>
		/// <para>设置Marker的多张旋转图片</para>
		/// </summary>
		/// <returns>
		/// <para>返回MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// rotatingIcons(java.util.ArrayList, float)
		/// </java-name>
		[Register ("rotatingIcons", "(Ljava/util/ArrayList;F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions RotatingIcons (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>? p0, float p1)
		{
			if (id_rotatingIcons_Ljava_util_ArrayList_F == IntPtr.Zero)
				id_rotatingIcons_Ljava_util_ArrayList_F = JNIEnv.GetMethodID (class_ref, "rotatingIcons", "(Ljava/util/ArrayList;F)Lcom/amap/api/maps/model/MarkerOptions;");
			// Argument order follows "(Ljava/util/ArrayList;F)": the list handle goes into slot 0
			// and the float p1 into slot 1.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_rotatingIcons_Ljava_util_ArrayList_F, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
			// Freed before returning, as in InvokeIcons, so repeated calls do not accumulate local
			// references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			return __rsval;
		}

		static IntPtr id_setFlat_Z;
		/// <summary>
		/// <para>设置Marker是否平贴地图。</para>
		/// </summary>
		/// <returns>
		/// <para>Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// setFlat(boolean)
		/// </java-name>
		[Register ("setFlat", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions SetFlat (bool p0)
		{
			// The Java method is named setFlat, so the managed name keeps the Set prefix. It still
			// returns the options object, like the other builders.
			if (id_setFlat_Z == IntPtr.Zero)
				id_setFlat_Z = JNIEnv.GetMethodID (class_ref, "setFlat", "(Z)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setFlat_Z, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setGps_Z;
		/// <summary>
		/// <para>设置是否以gps点的方式移动maker</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// setGps(boolean)
		/// </java-name>
		[Register ("setGps", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions SetGps (bool p0)
		{
			if (id_setGps_Z == IntPtr.Zero)
				id_setGps_Z = JNIEnv.GetMethodID (class_ref, "setGps", "(Z)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setGps_Z, __args);
			// Same as SetFlat, against setGps. IsGps reads the flag back.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setInfoWindowOffset_II;
		/// <summary>
		/// <para>设置InfoWindow的偏移量InfoWindow的默认偏移量为X=0;Y=-(Marker的bitmap.getheight)</para>
		/// </summary>
		/// <returns>
		/// <para>返回InfoWindow的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// setInfoWindowOffset(int, int)
		/// </java-name>
		[Register ("setInfoWindowOffset", "(II)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions SetInfoWindowOffset (int p0, int p1)
		{
			if (id_setInfoWindowOffset_II == IntPtr.Zero)
				id_setInfoWindowOffset_II = JNIEnv.GetMethodID (class_ref, "setInfoWindowOffset", "(II)Lcom/amap/api/maps/model/MarkerOptions;");
			// Two int slots in the order of "(II)". For example, SetInfoWindowOffset(0, -40) sends
			// 0 in slot 0 and -40 in slot 1, and the InfoWindowOffsetX and InfoWindowOffsetY
			// getters read the Java-side values afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setInfoWindowOffset_II, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setRotatingMode_Z;
		/// <summary>
		/// <para>设置轨迹移动的时候是否以轨迹方向为父方向</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// setRotatingMode(boolean)
		/// </java-name>
		[Register ("setRotatingMode", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		private unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions SetRotatingMode (bool p0)
		{
			// Private builder using the same single-flag pattern. IsRotatingMode is the public
			// getter for this state.
			if (id_setRotatingMode_Z == IntPtr.Zero)
				id_setRotatingMode_Z = JNIEnv.GetMethodID (class_ref, "setRotatingMode", "(Z)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setRotatingMode_Z, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_snippet_Ljava_lang_String_;
		/// <summary>
		/// <para>设置Marker的内容</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// snippet(java.lang.String)
		/// </java-name>
		[Register ("snippet", "(Ljava/lang/String;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeSnippet (string? p0)
		{
			if (id_snippet_Ljava_lang_String_ == IntPtr.Zero)
				id_snippet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "snippet", "(Ljava/lang/String;)Lcom/amap/api/maps/model/MarkerOptions;");
			// NewString creates a local Java string reference from p0 before the call. That
			// reference is this method's to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally deletes the string reference even when the Java call throws, so the
			// local reference never outlives this method.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_snippet_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_title_Ljava_lang_String_;
		/// <summary>
		/// <para>设置Marker的标题，默认为地址语义化结果</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// title(java.lang.String)
		/// </java-name>
		[Register ("title", "(Ljava/lang/String;)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeTitle (string? p0)
		{
			if (id_title_Ljava_lang_String_ == IntPtr.Zero)
				id_title_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "title", "(Ljava/lang/String;)Lcom/amap/api/maps/model/MarkerOptions;");
			// Same string handling as InvokeSnippet: create the string, make the call, and always
			// delete the local reference in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_title_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_visible_Z;
		/// <summary>
		/// <para>设置Marker显示状态。如果为false，Marker隐藏。</para>
		/// </summary>
		/// <returns>
		/// <para>Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// visible(boolean)
		/// </java-name>
		[Register ("visible", "(Z)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions Visible (bool p0)
		{
			if (id_visible_Z == IntPtr.Zero)
				id_visible_Z = JNIEnv.GetMethodID (class_ref, "visible", "(Z)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			// Visible(false) passes a JNI false in slot 0. IsVisible reads the Java-side state
			// back.
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_visible_Z, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// <para>向序列化对象中写入数据，从序列化对象中恢复数据</para>
		/// </summary>
		/// <java-name>
		/// writeToParcel(android.os.Parcel, int)
		/// </java-name>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// A void call, so nothing is wrapped or returned. Only the Parcel handle and the flags
			// cross into Java.
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The flags enum is cast to its int value to fit the "I" parameter of writeToParcel.
			__args [1] = new JValue ((int) p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			// Keeps the managed Parcel alive until the Java call that writes into it has returned.
			GC.KeepAlive (p0);
		}

		static IntPtr id_zIndex_F;
		/// <summary>
		/// <para>设置Marker的z轴的值</para>
		/// </summary>
		/// <returns>
		/// <para>返回Marker的MarkerOptions本身。</para>
		/// </returns>
		/// <java-name>
		/// zIndex(float)
		/// </java-name>
		[Register ("zIndex", "(F)Lcom/amap/api/maps/model/MarkerOptions;", "")]
		public unsafe global::Com.Amap.Api.Maps.Model.MarkerOptions InvokeZIndex (float p0)
		{
			// Same float pattern as InvokeAlpha. The ZIndex getter reads the Java-side value
			// afterwards.
			if (id_zIndex_F == IntPtr.Zero)
				id_zIndex_F = JNIEnv.GetMethodID (class_ref, "zIndex", "(F)Lcom/amap/api/maps/model/MarkerOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __result = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_zIndex_F, __args);
			// As with every builder here, the wrapped Java return value is what gets returned,
			// which keeps chained calls working.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.MarkerOptions> (__result, JniHandleOwnership.TransferLocalRef);
		}

	}
}
