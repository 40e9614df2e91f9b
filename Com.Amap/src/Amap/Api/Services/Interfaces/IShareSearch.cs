using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	/// <summary>
	/// 该类定义了分享搜索的接口。
	/// </summary>
	/// <since version="3.3.0">
	[Register ("com/amap/api/services/interfaces/IShareSearch", "", "Com.Amap.Api.Services.Interfaces.IShareSearchInvoker")]
	public partial interface IShareSearch : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// searchBusRouteShareUrl
		/// </java-name>
		[Register ("searchBusRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)Ljava/lang/String;", "GetSearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		string SearchBusRouteShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery p0);

		/// <java-name>
		/// searchBusRouteShareUrlAsyn
		/// </java-name>
		[Register ("searchBusRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)V", "GetSearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		void SearchBusRouteShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareBusRouteQuery p0);

		/// <java-name>
		/// searchDrivingRouteShareUrl
		/// </java-name>
		[Register ("searchDrivingRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)Ljava/lang/String;", "GetSearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		string SearchDrivingRouteShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery p0);

		/// <java-name>
		/// searchDrivingRouteShareUrlAsyn
		/// </java-name>
		[Register ("searchDrivingRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)V", "GetSearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		void SearchDrivingRouteShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareDrivingRouteQuery p0);

		/// <java-name>
		/// searchLocationShareUrl
		/// </java-name>
		[Register ("searchLocationShareUrl", "(Lcom/amap/api/services/core/LatLonSharePoint;)Ljava/lang/String;", "GetSearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		string SearchLocationShareUrl (global::Com.Amap.Api.Services.Core.LatLonSharePoint p0);

		/// <java-name>
		/// searchLocationShareUrlAsyn
		/// </java-name>
		[Register ("searchLocationShareUrlAsyn", "(Lcom/amap/api/services/core/LatLonSharePoint;)V", "GetSearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		void SearchLocationShareUrlAsyn (global::Com.Amap.Api.Services.Core.LatLonSharePoint p0);

		/// <java-name>
		/// searchNaviShareUrl
		/// </java-name>
		[Register ("searchNaviShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)Ljava/lang/String;", "GetSearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		string SearchNaviShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery p0);

		/// <java-name>
		/// searchNaviShareUrlAsyn
		/// </java-name>
		[Register ("searchNaviShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)V", "GetSearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		void SearchNaviShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareNaviQuery p0);

		/// <java-name>
		/// searchPoiShareUrl
		/// </java-name>
		[Register ("searchPoiShareUrl", "(Lcom/amap/api/services/core/PoiItem;)Ljava/lang/String;", "GetSearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		string SearchPoiShareUrl (global::Com.Amap.Api.Services.Core.PoiItem p0);

		/// <java-name>
		/// searchPoiShareUrlAsyn
		/// </java-name>
		[Register ("searchPoiShareUrlAsyn", "(Lcom/amap/api/services/core/PoiItem;)V", "GetSearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		void SearchPoiShareUrlAsyn (global::Com.Amap.Api.Services.Core.PoiItem p0);

		/// <java-name>
		/// searchWalkRouteShareUrl
		/// </java-name>
		[Register ("searchWalkRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)Ljava/lang/String;", "GetSearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		string SearchWalkRouteShareUrl (global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery p0);

		/// <java-name>
		/// searchWalkRouteShareUrlAsyn
		/// </java-name>
		[Register ("searchWalkRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)V", "GetSearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		void SearchWalkRouteShareUrlAsyn (global::Com.Amap.Api.Services.Share.ShareSearch.ShareWalkRouteQuery p0);

		/// <java-name>
		/// setOnShareSearchListener
		/// </java-name>
		[Register ("setOnShareSearchListener", "(Lcom/amap/api/services/share/ShareSearch$OnShareSearchListener;)V", "GetSetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, ObtaRel.Droid")]
		void SetOnShareSearchListener (global::Com.Amap.Api.Services.Share.ShareSearch.IOnShareSearchListener p0);

	}
}
