/*
 * Binds a Java navigation-arrow overlay that extends IOverlay and adds a 3D switch, a LatLng point
 * list, side and top colours, and a width. Shared state such as id, visibility and z-index comes
 * from IOverlay. Each member routes through INavigateArrowInvoker.
 */
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces;

[Register ("com/autonavi/amap/mapcore/interfaces/INavigateArrow", "", "Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker")]
public interface INavigateArrow : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// Is3DModel and Set3DModel stay methods rather than one property, so reading and writing go
	/// through separate calls.
	/// </summary>
	[Register ("is3DModel", "()Z", "GetIs3DModelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
	bool Is3DModel ();

	[Register ("set3DModel", "(Z)V", "GetSet3DModel_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
	void Set3DModel (bool p0);

	/// <summary>
	/// Points crosses as java.util.List in both directions and is seen in C# as IList of LatLng.
	/// </summary>
	global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> Points {
		[Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
		get;
		[Register ("setPoints", "(Ljava/util/List;)V", "GetSetPoints_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
		set;
	}


	/// <summary>
	/// The colours are plain Java ints ("I"). This interface does not say how a colour is packed
	/// into them.
	/// </summary>
	int SideColor {
		[Register ("getSideColor", "()I", "GetGetSideColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
		get;
		[Register ("setSideColor", "(I)V", "GetSetSideColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
		set;
	}


	int TopColor {
		[Register ("getTopColor", "()I", "GetGetTopColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
		get;
		[Register ("setTopColor", "(I)V", "GetSetTopColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
		set;
	}


	/// <summary>
	/// Width is a Java float in both directions.
	/// </summary>
	float Width {
		[Register ("getWidth", "()F", "GetGetWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
		get;
		[Register ("setWidth", "(F)V", "GetSetWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.INavigateArrowInvoker, ObtaRel.Droid")]
		set;
	}

}
