/*
 * Exposes a Java marker interface to C# through Xamarin.Android binding attributes, so managed
 * code can read and change a marker's drag, flat, perspective, text, icon, animation and
 * info-window state by calling into the Java object. IMarker extends IOverlayImage, so position,
 * anchor, rotation, visibility, z-index, id and removal come from that interface rather than from
 * here. Each Register entry pairs a member with a Java method name and JNI signature, and names a
 * handler on IMarkerInvoker in the ObtaRel.Droid assembly. The invoker wraps Java instances, and
 * the handler is used when Java calls a managed implementation. The IMarkerAction property hands
 * out a second Java interface that carries more per-marker settings.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces;

/// <summary>
/// The first argument must match the Java interface path exactly, with slashes. The empty second
/// argument is the signature slot, left empty as for every interface in these files, and the third
/// names the invoker type. Renaming any of these breaks the lookup between the two runtimes.
/// </summary>
[Register ("com/autonavi/amap/mapcore/interfaces/IMarker", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker")]
public interface IMarker : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImage, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Getter and setter register separately. "()Z" is a Java method with no arguments that returns
	/// a boolean, and "(Z)V" takes one boolean and returns void, so a C# read calls isDraggable and
	/// an assignment calls setDraggable.
	/// </summary>
	bool Draggable {
		[Register ("isDraggable", "()Z", "GetIsDraggableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
		[Register ("setDraggable", "(Z)V", "GetSetDraggable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] set;
	}

	bool Flat {
		[Register ("isFlat", "()Z", "GetIsFlatHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
		[Register ("setFlat", "(Z)V", "GetSetFlat_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] set;
	}


	/// <summary>
	/// The JNI type "Lcom/autonavi/amap/mapcore/IPoint;" means the value crosses as the Java IPoint
	/// type. This is a separate point form from the LatLng Position inherited from IOverlayImage.
	/// </summary>
	global::Com.Autonavi.Amap.Mapcore.IPoint GeoPoint {
		[Register ("getGeoPoint", "()Lcom/autonavi/amap/mapcore/IPoint;", "GetGetGeoPointHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
		[Register ("setGeoPoint", "(Lcom/autonavi/amap/mapcore/IPoint;)V", "GetSetGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] set;
	}

	[Register ("hideInfoWindow", "()V", "GetHideInfoWindowHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
	void HideInfoWindow ();

	/// <summary>
	/// Read-only: only getIMarkerAction is registered, so there is no setter to swap the action
	/// object.
	/// </summary>
	global::Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerAction IMarkerAction {
		[Register ("getIMarkerAction", "()Lcom/autonavi/amap/mapcore/interfaces/IMarkerAction;", "GetGetIMarkerActionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
	}


	/// <summary>
	/// On the Java side both accessors are typed java.util.ArrayList rather than java.util.List, so
	/// the value crosses as that concrete class while C# sees IList of BitmapDescriptor. Compare
	/// the single-icon SetIcon below.
	/// </summary>
	global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> Icons {
		[Register ("getIcons", "()Ljava/util/ArrayList;", "GetGetIconsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
		get;
		[Register ("setIcons", "(Ljava/util/ArrayList;)V", "GetSetIcons_Ljava_util_ArrayList_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
		set;
	}


	/// <summary>
	/// A status flag with only a getter, unlike Draggable or Flat. The info window is driven
	/// through ShowInfoWindow and HideInfoWindow instead.
	/// </summary>
	bool IsInfoWindowShown {
		[Register ("isInfoWindowShown", "()Z", "GetIsInfoWindowShownHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
	}

	/// <summary>
	/// Getter only: nothing in this interface assigns it.
	/// </summary>
	bool IsRemoved {
		[Register ("isRemoved", "()Z", "GetIsRemovedHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
	}

	/// <summary>
	/// Period is an int that crosses as JNI "I" in both directions.
	/// </summary>
	int Period {
		[Register ("getPeriod", "()I", "GetGetPeriodHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
		[Register ("setPeriod", "(I)V", "GetSetPeriod_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] set;
	}

	/// <summary>
	/// The Java name set2Top keeps its digit and Set2Top mirrors it. The call takes and returns
	/// nothing ("()V").
	/// </summary>
	[Register ("set2Top", "()V", "GetSet2TopHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
	void Set2Top ();

	bool Perspective {
		[Register ("isPerspective", "()Z", "GetIsPerspectiveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
		[Register ("setPerspective", "(Z)V", "GetSetPerspective_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] set;
	}

	/// <summary>
	/// This is the same getSnippet/setSnippet Java pair that IMarkerAction.SetSnippet also
	/// registers under its own invoker. Here it is a full property.
	/// </summary>
	string Snippet {
		[Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
		[Register ("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] set;
	}

	/// <summary>
	/// The Animation type lives under com/amap/api/maps/model/animation. The listener below is its
	/// nested Java interface Animation$AnimationListener, which the binding exposes as
	/// Animation.IAnimationListener.
	/// </summary>
	[Register ("setAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
	void SetAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

	[Register ("setAnimationListener", "(Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V", "GetSetAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
	void SetAnimationListener (global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p0);

	[Register ("setBelowMaskLayer", "(Z)V", "GetSetBelowMaskLayer_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
	void SetBelowMaskLayer (bool p0);

	[Register ("setIcon", "(Lcom/amap/api/maps/model/BitmapDescriptor;)V", "GetSetIcon_Lcom_amap_api_maps_model_BitmapDescriptor_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
	void SetIcon (global::Com.Amap.Api.Maps.Model.BitmapDescriptor p0);

	/// <summary>
	/// "(II)V" means two ints and no result. Their order follows the Java method, which the names
	/// p0 and p1 do not reveal.
	/// </summary>
	[Register ("setPositionByPixels", "(II)V", "GetSetPositionByPixels_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
	void SetPositionByPixels (int p0, int p1);

	string Title {
		[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] get;
		[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")] set;
	}

	[Register ("showInfoWindow", "()V", "GetShowInfoWindowHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
	void ShowInfoWindow ();

	/// <summary>
	/// Unlike the other actions here, startAnimation returns a boolean ("()Z"), which the C# method
	/// passes back to the caller.
	/// </summary>
	[Register ("startAnimation", "()Z", "GetStartAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerInvoker, ObtaRel.Droid")]
	bool StartAnimation ();
}
