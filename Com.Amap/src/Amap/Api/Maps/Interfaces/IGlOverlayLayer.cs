using System;
using Android.Runtime;

namespace Com.Amap.Api.Maps.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']"
	[Register ("com/amap/api/maps/interfaces/IGlOverlayLayer", "", "Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker")]
	public interface IGlOverlayLayer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']/method[@name='isCircleContainPoint' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.CircleOptions'] and parameter[2][@type='com.amap.api.maps.model.LatLng']]"
		[Register ("isCircleContainPoint", "(Lcom/amap/api/maps/model/CircleOptions;Lcom/amap/api/maps/model/LatLng;)Z", "GetIsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_Handler:Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker, ObtaRel.Droid")]
		bool IsCircleContainPoint (global::Com.Amap.Api.Maps.Model.CircleOptions p0, global::Com.Amap.Api.Maps.Model.LatLng p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']/method[@name='isPolygonContainsPoint' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.PolygonOptions'] and parameter[2][@type='com.amap.api.maps.model.LatLng']]"
		[Register ("isPolygonContainsPoint", "(Lcom/amap/api/maps/model/PolygonOptions;Lcom/amap/api/maps/model/LatLng;)Z", "GetIsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_Handler:Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker, ObtaRel.Droid")]
		bool IsPolygonContainsPoint (global::Com.Amap.Api.Maps.Model.PolygonOptions p0, global::Com.Amap.Api.Maps.Model.LatLng p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']/method[@name='getCurrentParticleNum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCurrentParticleNum", "(Ljava/lang/String;)I", "GetGetCurrentParticleNum_Ljava_lang_String_Handler:Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker, ObtaRel.Droid")]
		int GetCurrentParticleNum (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']/method[@name='getNearestLatLng' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.PolylineOptions'] and parameter[2][@type='com.amap.api.maps.model.LatLng']]"
		[Register ("getNearestLatLng", "(Lcom/amap/api/maps/model/PolylineOptions;Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/LatLng;", "GetGetNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_Handler:Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Maps.Model.LatLng GetNearestLatLng (global::Com.Amap.Api.Maps.Model.PolylineOptions p0, global::Com.Amap.Api.Maps.Model.LatLng p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']/method[@name='prepareIcon' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("prepareIcon", "(Ljava/lang/Object;)V", "GetPrepareIcon_Ljava_lang_Object_Handler:Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker, ObtaRel.Droid")]
		void PrepareIcon (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']/method[@name='processCircleHoleOption' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.CircleOptions']]"
		[Register ("processCircleHoleOption", "(Lcom/amap/api/maps/model/CircleOptions;)V", "GetProcessCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_Handler:Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker, ObtaRel.Droid")]
		void ProcessCircleHoleOption (global::Com.Amap.Api.Maps.Model.CircleOptions p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']/method[@name='processPolygonHoleOption' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.PolygonOptions']]"
		[Register ("processPolygonHoleOption", "(Lcom/amap/api/maps/model/PolygonOptions;)V", "GetProcessPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_Handler:Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker, ObtaRel.Droid")]
		void ProcessPolygonHoleOption (global::Com.Amap.Api.Maps.Model.PolygonOptions p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']/method[@name='removeOverlay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeOverlay", "(Ljava/lang/String;)Z", "GetRemoveOverlay_Ljava_lang_String_Handler:Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker, ObtaRel.Droid")]
		bool RemoveOverlay (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.interfaces']/interface[@name='IGlOverlayLayer']/method[@name='updateOption' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("updateOption", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetUpdateOption_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Amap.Api.Maps.Interfaces.IGlOverlayLayerInvoker, ObtaRel.Droid")]
		void UpdateOption (string p0, global::Java.Lang.Object p1);

	}
}
