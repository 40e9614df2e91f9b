using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='ICloudSearch']"
	[Register ("com/amap/api/services/interfaces/ICloudSearch", "", "Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker")]
	public interface ICloudSearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='ICloudSearch']/method[@name='searchCloudAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.cloud.CloudSearch.Query']]"
		[Register ("searchCloudAsyn", "(Lcom/amap/api/services/cloud/CloudSearch$Query;)V", "GetSearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_Handler:Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker, ObtaRel.Droid")]
		void SearchCloudAsyn (global::Com.Amap.Api.Services.Cloud.CloudSearch.Query p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='ICloudSearch']/method[@name='searchCloudDetailAsyn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("searchCloudDetailAsyn", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker, ObtaRel.Droid")]
		void SearchCloudDetailAsyn (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='ICloudSearch']/method[@name='setOnCloudSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.cloud.CloudSearch.OnCloudSearchListener']]"
		[Register ("setOnCloudSearchListener", "(Lcom/amap/api/services/cloud/CloudSearch$OnCloudSearchListener;)V", "GetSetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_Handler:Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker, ObtaRel.Droid")]
		void SetOnCloudSearchListener (global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener p0);

	}
}
