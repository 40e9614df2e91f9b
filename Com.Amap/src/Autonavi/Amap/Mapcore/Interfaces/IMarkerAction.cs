/*
 * Binds a Java interface holding more marker settings: alpha, clickability, display level,
 * info-window switches, options, and position or rotation setters. IMarker exposes it through its
 * IMarkerAction property. It extends only the Java peer interfaces, not IOverlay or IOverlayImage,
 * so it carries no id or removal of its own. Every member routes through IMarkerActionInvoker in
 * ObtaRel.Droid, and its Register names must match the Java methods exactly.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces;

[Register ("com/autonavi/amap/mapcore/interfaces/IMarkerAction", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker")]
public interface IMarkerAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Alpha crosses as a Java float ("F") in both directions.
	/// </summary>
	float Alpha {
		[Register ("getAlpha", "()F", "GetGetAlphaHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] get;
		[Register ("setAlpha", "(F)V", "GetSetAlpha_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] set;
	}

	bool Clickable {
		[Register ("isClickable", "()Z", "GetIsClickableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] get;
		[Register ("setClickable", "(Z)V", "GetSetClickable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] set;
	}

	/// <summary>
	/// DisplayLevel crosses as a Java int, and no range is checked in this interface.
	/// </summary>
	int DisplayLevel {
		[Register ("getDisplayLevel", "()I", "GetGetDisplayLevelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] get;
		[Register ("setDisplayLevel", "(I)V", "GetSetDisplayLevel_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] set;
	}

	bool InfoWindowEnable {
		[Register ("isInfoWindowEnable", "()Z", "GetIsInfoWindowEnableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] get;
		[Register ("setInfoWindowEnable", "(Z)V", "GetSetInfoWindowEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] set;
	}

	/// <summary>
	/// Getter only. SetAutoOverturnInfoWindow below is the only member here whose name refers to
	/// the same setting, and it is a plain method rather than a property setter.
	/// </summary>
	bool IsInfoWindowAutoOverturn {
		[Register ("isInfoWindowAutoOverturn", "()Z", "GetIsInfoWindowAutoOverturnHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] get;
	}

	/// <summary>
	/// Read-only here; it is written through SetMarkerOptions below.
	/// </summary>
	global::Com.Amap.Api.Maps.Model.MarkerOptions Options {
		[Register ("getOptions", "()Lcom/amap/api/maps/model/MarkerOptions;", "GetGetOptionsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")] get;
	}

	[Register ("setAutoOverturnInfoWindow", "(Z)V", "GetSetAutoOverturnInfoWindow_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")]
	void SetAutoOverturnInfoWindow (bool p0);

	[Register ("setFixingPointEnable", "(Z)V", "GetSetFixingPointEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")]
	void SetFixingPointEnable (bool p0);

	[Register ("setMarkerOptions", "(Lcom/amap/api/maps/model/MarkerOptions;)V", "GetSetMarkerOptions_Lcom_amap_api_maps_model_MarkerOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")]
	void SetMarkerOptions (global::Com.Amap.Api.Maps.Model.MarkerOptions p0);

	/// <summary>
	/// SetPositionNotUpdate and SetRotateAngleNotUpdate take a LatLng and a float angle. They are
	/// separate Java methods from IOverlayImage's Position and RotateAngle setters, so a caller
	/// must choose which one to invoke.
	/// </summary>
	[Register ("setPositionNotUpdate", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPositionNotUpdate_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")]
	void SetPositionNotUpdate (global::Com.Amap.Api.Maps.Model.LatLng p0);

	[Register ("setRotateAngleNotUpdate", "(F)V", "GetSetRotateAngleNotUpdate_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")]
	void SetRotateAngleNotUpdate (float p0);

	/// <summary>
	/// SetSnippet and SetTitle register the same Java names as IMarker's Snippet and Title setters.
	/// They go through IMarkerActionInvoker, so they bind against this interface's Java type, not
	/// IMarker's.
	/// </summary>
	[Register ("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")]
	void SetSnippet (string p0);

	[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMarkerActionInvoker, ObtaRel.Droid")]
	void SetTitle (string p0);
}
