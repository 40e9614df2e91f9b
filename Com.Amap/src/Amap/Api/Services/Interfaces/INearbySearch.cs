using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']"
	[Register ("com/amap/api/services/interfaces/INearbySearch", "", "Com.Amap.Api.Services.Interfaces.INearbySearchInvoker")]
	public interface INearbySearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='addNearbyListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyListener']]"
		[Register ("addNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetAddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		void AddNearbyListener (global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='clearUserInfoAsyn' and count(parameter)=0]"
		[Register ("clearUserInfoAsyn", "()V", "GetClearUserInfoAsynHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		void ClearUserInfoAsyn ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='removeNearbyListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyListener']]"
		[Register ("removeNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetRemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		void RemoveNearbyListener (global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='searchNearbyInfo' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyQuery']]"
		[Register ("searchNearbyInfo", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)Lcom/amap/api/services/nearby/NearbySearchResult;", "GetSearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Nearby.NearbySearchResult SearchNearbyInfo (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='searchNearbyInfoAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyQuery']]"
		[Register ("searchNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)V", "GetSearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		void SearchNearbyInfoAsyn (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='setUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		void SetUserID (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='startUploadNearbyInfoAuto' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.nearby.UploadInfoCallback'] and parameter[2][@type='int']]"
		[Register ("startUploadNearbyInfoAuto", "(Lcom/amap/api/services/nearby/UploadInfoCallback;I)V", "GetStartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_IHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		void StartUploadNearbyInfoAuto (global::Com.Amap.Api.Services.Nearby.IUploadInfoCallback p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='stopUploadNearbyInfoAuto' and count(parameter)=0]"
		[Register ("stopUploadNearbyInfoAuto", "()V", "GetStopUploadNearbyInfoAutoHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		void StopUploadNearbyInfoAuto ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='INearbySearch']/method[@name='uploadNearbyInfoAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.UploadInfo']]"
		[Register ("uploadNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/UploadInfo;)V", "GetUploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, ObtaRel.Droid")]
		void UploadNearbyInfoAsyn (global::Com.Amap.Api.Services.Nearby.UploadInfo p0);

	}
}
