/*
 * Binds the Java interface for image-like overlays, which IMarker extends. It covers id, anchor,
 * position, rotation, visibility, z-index, an attached Java object, equality helpers and removal.
 * The anchor can be written only through SetAnchor and read only through AnchorU and AnchorV.
 * Members route through IOverlayImageInvoker, while IMarker's own members use IMarkerInvoker.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces;

[Register ("com/autonavi/amap/mapcore/interfaces/IOverlayImage", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker")]
public interface IOverlayImage : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// Destroy here takes a boolean ("(Z)V"), unlike IOverlay's destroy, which takes no argument.
	/// The two interfaces therefore expose different Java methods under one C# name.
	/// </summary>
	[Register ("destroy", "(Z)V", "GetDestroy_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")]
	void Destroy (bool p0);

	/// <summary>
	/// These are the read-only halves of the anchor; writes go through SetAnchor below, which takes
	/// two floats.
	/// </summary>
	float AnchorU {
		[Register ("getAnchorU", "()F", "GetGetAnchorUHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] get;
	}

	float AnchorV {
		[Register ("getAnchorV", "()F", "GetGetAnchorVHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] get;
	}

	string Id {
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] get;
	}

	/// <summary>
	/// Takes another IOverlayImage, which may be null, and returns a Java boolean.
	/// </summary>
	[Register ("equalsRemote", "(Lcom/autonavi/amap/mapcore/interfaces/IOverlayImage;)Z", "GetEqualsRemote_Lcom_autonavi_amap_mapcore_interfaces_IOverlayImage_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")]
	bool EqualsRemote (global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImage? p0);

	[Register ("hashCodeRemote", "()I", "GetHashCodeRemoteHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")]
	int HashCodeRemote ();

	/// <summary>
	/// Remove returns a boolean here ("()Z"), whereas IOverlay.Remove returns nothing, so callers
	/// can read the result.
	/// </summary>
	[Register ("remove", "()Z", "GetRemoveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")]
	bool Remove ();

	[Register ("setAnchor", "(FF)V", "GetSetAnchor_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")]
	void SetAnchor (float p0, float p1);


	/// <summary>
	/// Object holds any java.lang.Object and may be null, so a managed value must be a Java peer to
	/// be stored here.
	/// </summary>
	global::Java.Lang.Object? Object {
		[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] get;
		[Register ("setObject", "(Ljava/lang/Object;)V", "GetSetObject_Ljava_lang_Object_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] set;
	}

	/// <summary>
	/// Position crosses as a LatLng, and IMarker adds GeoPoint as an IPoint alongside it.
	/// </summary>
	global::Com.Amap.Api.Maps.Model.LatLng Position {
		[Register ("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] get;
		[Register ("setPosition", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] set;
	}

	/// <summary>
	/// RotateAngle is a Java float, and no range is checked in this interface.
	/// </summary>
	float RotateAngle {
		[Register ("getRotateAngle", "()F", "GetGetRotateAngleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] get;
		[Register ("setRotateAngle", "(F)V", "GetSetRotateAngle_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] set;
	}

	bool Visible {
		[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] get;
		[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] set;
	}

	float ZIndex {
		[Register ("getZIndex", "()F", "GetGetZIndexHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] get;
		[Register ("setZIndex", "(F)V", "GetSetZIndex_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImageInvoker, ObtaRel.Droid")] set;
	}
}
