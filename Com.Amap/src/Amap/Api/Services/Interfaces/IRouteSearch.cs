using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	/// <summary>
	/// 驾车或步行路径规划的通用接口。
	/// </summary>
	/// <since version="3.2.0">
	[Register ("com/amap/api/services/interfaces/IRouteSearch", "", "Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker")]
	public partial interface IRouteSearch : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// calculateBusRoute
		/// </java-name>
		[Register ("calculateBusRoute", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)Lcom/amap/api/services/route/BusRouteResult;", "GetCalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Route.BusRouteResult CalculateBusRoute (global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0);

		/// <java-name>
		/// calculateBusRouteAsyn
		/// </java-name>
		[Register ("calculateBusRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", "GetCalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		void CalculateBusRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0);

		/// <java-name>
		/// calculateDrivePlan
		/// </java-name>
		[Register ("calculateDrivePlan", "(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)Lcom/amap/api/services/route/DriveRoutePlanResult;", "GetCalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Route.DriveRoutePlanResult CalculateDrivePlan (global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery p0);

		/// <java-name>
		/// calculateDrivePlanAsyn
		/// </java-name>
		[Register ("calculateDrivePlanAsyn", "(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)V", "GetCalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		void CalculateDrivePlanAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery p0);

		/// <java-name>
		/// calculateDriveRoute
		/// </java-name>
		[Register ("calculateDriveRoute", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)Lcom/amap/api/services/route/DriveRouteResult;", "GetCalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Route.DriveRouteResult CalculateDriveRoute (global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0);

		/// <java-name>
		/// calculateDriveRouteAsyn
		/// </java-name>
		[Register ("calculateDriveRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V", "GetCalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		void CalculateDriveRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0);

		/// <java-name>
		/// calculateRideRoute
		/// </java-name>
		[Register ("calculateRideRoute", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)Lcom/amap/api/services/route/RideRouteResult;", "GetCalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Route.RideRouteResult CalculateRideRoute (global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0);

		/// <java-name>
		/// calculateRideRouteAsyn
		/// </java-name>
		[Register ("calculateRideRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V", "GetCalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		void CalculateRideRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0);

		/// <java-name>
		/// calculateTruckRoute
		/// </java-name>
		[Register ("calculateTruckRoute", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)Lcom/amap/api/services/route/TruckRouteRestult;", "GetCalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Route.TruckRouteRestult CalculateTruckRoute (global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0);

		/// <java-name>
		/// calculateTruckRouteAsyn
		/// </java-name>
		[Register ("calculateTruckRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)V", "GetCalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		void CalculateTruckRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0);

		/// <java-name>
		/// calculateWalkRoute
		/// </java-name>
		[Register ("calculateWalkRoute", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;", "GetCalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Route.WalkRouteResult CalculateWalkRoute (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0);

		/// <java-name>
		/// calculateWalkRouteAsyn
		/// </java-name>
		[Register ("calculateWalkRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V", "GetCalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		void CalculateWalkRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0);

		/// <java-name>
		/// setOnRoutePlanSearchListener
		/// </java-name>
		[Register ("setOnRoutePlanSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener;)V", "GetSetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		void SetOnRoutePlanSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener p0);

		/// <java-name>
		/// setOnTruckRouteSearchListener
		/// </java-name>
		[Register ("setOnTruckRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener;)V", "GetSetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		void SetOnTruckRouteSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener p0);

		/// <java-name>
		/// setRouteSearchListener
		/// </java-name>
		[Register ("setRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V", "GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, ObtaRel.Droid")]
		void SetRouteSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener p0);

	}
}
