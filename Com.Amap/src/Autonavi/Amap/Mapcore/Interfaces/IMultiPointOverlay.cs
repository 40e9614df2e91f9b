/*
 * Binds a Java overlay that holds many MultiPointItem entries, letting managed code add items,
 * draw, hit-test a point, set the anchor, show or hide the overlay, and remove or destroy it. It
 * stands apart from IOverlay and declares its own Id, plus Remove and Destroy, each of which takes
 * a boolean. All members route through IMultiPointOverlayInvoker.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces;

[Register ("com/autonavi/amap/mapcore/interfaces/IMultiPointOverlay", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker")]
public interface IMultiPointOverlay : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	string Id {
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, ObtaRel.Droid")] get;
	}

	[Register ("addItem", "(Lcom/amap/api/maps/model/MultiPointItem;)V", "GetAddItem_Lcom_amap_api_maps_model_MultiPointItem_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, ObtaRel.Droid")]
	void AddItem (global::Com.Amap.Api.Maps.Model.MultiPointItem p0);

	/// <summary>
	/// The list crosses as java.util.List and is presented in C# as IList of MultiPointItem.
	/// </summary>
	[Register ("addItems", "(Ljava/util/List;)V", "GetAddItems_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, ObtaRel.Droid")]
	void AddItems (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.MultiPointItem> p0);

	[Register ("destroy", "(Z)V", "GetDestroy_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, ObtaRel.Droid")]
	void Destroy (bool p0);

	/// <summary>
	/// The descriptor "(Lcom/autonavi/amap/mapcore/MapConfig;[F[F)V" means a MapConfig and two
	/// float arrays, with no result.
	/// </summary>
	[Register ("draw", "(Lcom/autonavi/amap/mapcore/MapConfig;[F[F)V", "GetDraw_Lcom_autonavi_amap_mapcore_MapConfig_arrayFarrayFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, ObtaRel.Droid")]
	void Draw (global::Com.Autonavi.Amap.Mapcore.MapConfig p0, float[] p1, float[] p2);

	/// <summary>
	/// The return is nullable: a click at an IPoint may yield no MultiPointItem, so callers must
	/// check for null.
	/// </summary>
	[Register ("onClick", "(Lcom/autonavi/amap/mapcore/IPoint;)Lcom/amap/api/maps/model/MultiPointItem;", "GetOnClick_Lcom_autonavi_amap_mapcore_IPoint_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, ObtaRel.Droid")]
	global::Com.Amap.Api.Maps.Model.MultiPointItem? OnClick (global::Com.Autonavi.Amap.Mapcore.IPoint p0);

	[Register ("remove", "(Z)V", "GetRemove_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, ObtaRel.Droid")]
	void Remove (bool p0);

	[Register ("setAnchor", "(FF)V", "GetSetAnchor_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, ObtaRel.Droid")]
	void SetAnchor (float p0, float p1);

	/// <summary>
	/// Visibility has only a setter here; this interface has no getter for it.
	/// </summary>
	[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMultiPointOverlayInvoker, ObtaRel.Droid")]
	void SetVisible (bool p0);
}
