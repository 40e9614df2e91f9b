using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IGeocodeSearch']"
	[Register ("com/amap/api/services/interfaces/IGeocodeSearch", "", "Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker")]
	public interface IGeocodeSearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IGeocodeSearch']/method[@name='getFromLocation' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.RegeocodeQuery']]"
		[Register ("getFromLocation", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)Lcom/amap/api/services/geocoder/RegeocodeAddress;", "GetGetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress GetFromLocation (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IGeocodeSearch']/method[@name='getFromLocationAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.RegeocodeQuery']]"
		[Register ("getFromLocationAsyn", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V", "GetGetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, ObtaRel.Droid")]
		void GetFromLocationAsyn (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IGeocodeSearch']/method[@name='getFromLocationName' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.GeocodeQuery']]"
		[Register ("getFromLocationName", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)Ljava/util/List;", "GetGetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, ObtaRel.Droid")]
		global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> GetFromLocationName (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IGeocodeSearch']/method[@name='getFromLocationNameAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.GeocodeQuery']]"
		[Register ("getFromLocationNameAsyn", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V", "GetGetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, ObtaRel.Droid")]
		void GetFromLocationNameAsyn (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IGeocodeSearch']/method[@name='setOnGeocodeSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.GeocodeSearch.OnGeocodeSearchListener']]"
		[Register ("setOnGeocodeSearchListener", "(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V", "GetSetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, ObtaRel.Droid")]
		void SetOnGeocodeSearchListener (global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener p0);

	}
}
