/*
 * Wraps the Java RouteSearch class for .NET on Android. It mirrors the Java int route-mode
 * constants and forwards each route calculation across JNI to the Java object held in Handle. A
 * public Calculate* call puts the query's handle into a one-slot argument buffer, invokes the Java
 * method by its name-and-signature id through _members, wraps any returned reference as a managed
 * result, and keeps the query alive until the call ends. The reverse path runs when Java invokes
 * one of these methods: a static Get*Handler builds and caches a delegate once, and the matching
 * n_* callback turns raw handles back into managed objects and calls the virtual method. The
 * constant groups reuse numbers; for example, 5 is BusNoSubway, DriveingPlanSaveMoneyNoHighway,
 * DrivingMultiStrategy, DrivingMultiStrategyFastestSaveMoneyShortest and TruckSaveMoneyNoHighway,
 * so a value alone doesn't say which group it belongs to.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	/// <java-name>
	/// com/amap/api/services/route/RouteSearch
	/// </java-name>
	[Register("com/amap/api/services/route/RouteSearch", DoNotGenerateAcw = true)]
	public partial class RouteSearch : global::Java.Lang.Object
	{
		/// <java-name>
		/// BUS_SAVE_MONEY
		/// </java-name>
		[Register("BUS_SAVE_MONEY")]
		public const int BusSaveMoney = 1;
		/// <summary>
		/// <para>公交换乘方式，支持舒适模式。 </para>
		/// </summary>
		/// <java-name>
		/// BUS_COMFORTABLE
		/// </java-name>
		[Register("BUS_COMFORTABLE")]
		public const int BusComfortable = 4;
		/// <java-name>
		/// BUS_LEASE_CHANGE
		/// </java-name>
		[Register("BUS_LEASE_CHANGE")]
		public const int BusLeaseChange = 2;
		/// <java-name>
		/// BUS_NO_SUBWAY
		/// </java-name>
		[Register("BUS_NO_SUBWAY")]
		public const int BusNoSubway = 5;
		/// <java-name>
		/// BUS_LEASE_WALK
		/// </java-name>
		[Register("BUS_LEASE_WALK")]
		public const int BusLeaseWalk = 3;
		/// <java-name>
		/// BUS_DEFAULT
		/// </java-name>
		[Register("BUS_DEFAULT")]
		public const int BusDefault = 0;
		/// <summary>
		/// <para>驾车规划路线，不走高速 </para>
		/// </summary>
		/// <java-name>
		/// DRIVEING_PLAN_NO_HIGHWAY
		/// </java-name>
		[Register("DRIVEING_PLAN_NO_HIGHWAY")]
		public const int DriveingPlanNoHighway = 2;
		/// <java-name>
		/// DRIVEING_PLAN_SAVE_MONEY
		/// </java-name>
		[Register("DRIVEING_PLAN_SAVE_MONEY")]
		public const int DriveingPlanSaveMoney = 3;
		/// <summary>
		/// <para>驾车规划路线，不走高速和避免拥堵。 </para>
		/// </summary>
		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_NO_HIGHWAY
		/// </java-name>
		[Register("DRIVEING_PLAN_AVOID_CONGESTION_NO_HIGHWAY")]
		public const int DriveingPlanAvoidCongestionNoHighway = 4;
		/// <summary>
		/// <para>驾车规划路线，收费最少和避免拥堵。 </para>
		/// </summary>
		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_SAVE_MONEY
		/// </java-name>
		[Register("DRIVEING_PLAN_AVOID_CONGESTION_SAVE_MONEY")]
		public const int DriveingPlanAvoidCongestionSaveMoney = 6;
		/// <summary>
		/// <para>驾车规划路线，不走高速，收费最少和避免拥堵。 </para>
		/// </summary>
		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[Register("DRIVEING_PLAN_AVOID_CONGESTION_SAVE_MONEY_NO_HIGHWAY")]
		public const int DriveingPlanAvoidCongestionSaveMoneyNoHighway = 7;
		/// <java-name>
		/// DRIVEING_PLAN_DEFAULT
		/// </java-name>
		[Register("DRIVEING_PLAN_DEFAULT")]
		public const int DriveingPlanDefault = 1;
		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_CHOICE_HIGHWAY
		/// </java-name>
		[Register("DRIVEING_PLAN_AVOID_CONGESTION_CHOICE_HIGHWAY")]
		public const int DriveingPlanAvoidCongestionChoiceHighway = 9;
		/// <java-name>
		/// DRIVEING_PLAN_CHOICE_HIGHWAY
		/// </java-name>
		[Register("DRIVEING_PLAN_CHOICE_HIGHWAY")]
		public const int DriveingPlanChoiceHighway = 8;
		/// <java-name>
		/// DRIVEING_PLAN_SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[Register("DRIVEING_PLAN_SAVE_MONEY_NO_HIGHWAY")]
		public const int DriveingPlanSaveMoneyNoHighway = 5;
		/// <java-name>
		/// DRIVEING_PLAN_FASTEST_SHORTEST
		/// </java-name>
		[Register("DRIVEING_PLAN_FASTEST_SHORTEST")]
		public const int DriveingPlanFastestShortest = 10;
		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_FASTEST_SAVE_MONEY
		/// </java-name>
		[Register("DRIVEING_PLAN_AVOID_CONGESTION_FASTEST_SAVE_MONEY")]
		public const int DriveingPlanAvoidCongestionFastestSaveMoney = 11;
		/// <java-name>
		/// DRIVING_MULTI_CHOICE_AVOID_CONGESTION
		/// </java-name>
		[Register("DRIVING_MULTI_CHOICE_AVOID_CONGESTION")]
		public const int DrivingMultiChoiceAvoidCongestion = 12;
		/// <summary>
		/// <para>驾车规划路线 -多备选 -不走高速 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_MULTI_CHOICE_AVOID_CONGESTION_NO_HIGHWAY
		/// </java-name>
		[Register("DRIVING_MULTI_CHOICE_AVOID_CONGESTION_NO_HIGHWAY")]
		public const int DrivingMultiChoiceAvoidCongestionNoHighway = 15;
		/// <java-name>
		/// DRIVING_MULTI_CHOICE_AVOID_CONGESTION_NO_HIGHWAY_SAVE_MONEY
		/// </java-name>
		[Register("DRIVING_MULTI_CHOICE_AVOID_CONGESTION_NO_HIGHWAY_SAVE_MONEY")]
		public const int DrivingMultiChoiceAvoidCongestionNoHighwaySaveMoney = 18;
		/// <java-name>
		/// DRIVING_MULTI_CHOICE_AVOID_CONGESTION_SAVE_MONEY
		/// </java-name>
		[Register("DRIVING_MULTI_CHOICE_AVOID_CONGESTION_SAVE_MONEY")]
		public const int DrivingMultiChoiceAvoidCongestionSaveMoney = 17;
		/// <java-name>
		/// DRIVING_MULTI_CHOICE_HIGHWAY
		/// </java-name>
		[Register("DRIVING_MULTI_CHOICE_HIGHWAY")]
		public const int DrivingMultiChoiceHighway = 19;
		/// <java-name>
		/// DRIVING_MULTI_CHOICE_HIGHWAY_AVOID_CONGESTION
		/// </java-name>
		[Register("DRIVING_MULTI_CHOICE_HIGHWAY_AVOID_CONGESTION")]
		public const int DrivingMultiChoiceHighwayAvoidCongestion = 20;
		/// <java-name>
		/// DRIVING_MULTI_CHOICE_NO_HIGHWAY
		/// </java-name>
		[Register("DRIVING_MULTI_CHOICE_NO_HIGHWAY")]
		public const int DrivingMultiChoiceNoHighway = 13;
		/// <java-name>
		/// DRIVING_MULTI_CHOICE_SAVE_MONEY
		/// </java-name>
		[Register("DRIVING_MULTI_CHOICE_SAVE_MONEY")]
		public const int DrivingMultiChoiceSaveMoney = 14;
		/// <java-name>
		/// DRIVING_MULTI_CHOICE_SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[Register("DRIVING_MULTI_CHOICE_SAVE_MONEY_NO_HIGHWAY")]
		public const int DrivingMultiChoiceSaveMoneyNoHighway = 16;
		/// <summary>
		/// <para>驾车规划路线-多策略-速度最快、费用最少、距离最短 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_MULTI_STRATEGY_FASTEST_SAVE_MONEY_SHORTEST
		/// </java-name>
		[Register("DRIVING_MULTI_STRATEGY_FASTEST_SAVE_MONEY_SHORTEST")]
		public const int DrivingMultiStrategyFastestSaveMoneyShortest = 5;
		/// <summary>
		/// <para>驾车规划路线-多策略-速度最快、最短距离、默认、躲避拥挤 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_MULTI_STRATEGY_FASTEST_SHORTEST_AVOID_CONGESTION
		/// </java-name>
		[Register("DRIVING_MULTI_STRATEGY_FASTEST_SHORTEST_AVOID_CONGESTION")]
		public const int DrivingMultiStrategyFastestShortestAvoidCongestion = 10;
		/// <summary>
		/// <para>驾车规划路线-多策略-速度最快、最短距离 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_MULTI_STRATEGY_FASTEST_SHORTEST
		/// </java-name>
		[Register("DRIVING_MULTI_STRATEGY_FASTEST_SHORTEST")]
		public const int DrivingMultiStrategyFastestShortest = 11;
		/// <java-name>
		/// DrivingDefault
		/// </java-name>
		[Register("DrivingDefault")]
		public const int DrivingDefault = 0;
		/// <java-name>
		/// DrivingSaveMoney
		/// </java-name>
		[Register("DrivingSaveMoney")]
		public const int DrivingSaveMoney = 1;
		/// <java-name>
		/// DrivingShortDistance
		/// </java-name>
		[Register("DrivingShortDistance")]
		public const int DrivingShortDistance = 2;
		/// <java-name>
		/// DrivingAvoidCongestion
		/// </java-name>
		[Register("DrivingAvoidCongestion")]
		public const int DrivingAvoidCongestion = 4;
		/// <java-name>
		/// DrivingNoExpressways
		/// </java-name>
		[Register("DrivingNoExpressways")]
		public const int DrivingNoExpressways = 3;
		/// <java-name>
		/// DrivingMultiStrategy
		/// </java-name>
		[Register("DrivingMultiStrategy")]
		public const int DrivingMultiStrategy = 5;
		/// <java-name>
		/// DrivingNoHighWay
		/// </java-name>
		[Register("DrivingNoHighWay")]
		public const int DrivingNoHighWay = 6;
		/// <java-name>
		/// DrivingNoHighWaySaveMoney
		/// </java-name>
		[Register("DrivingNoHighWaySaveMoney")]
		public const int DrivingNoHighWaySaveMoney = 7;
		/// <java-name>
		/// DrivingSaveMoneyAvoidCongestion
		/// </java-name>
		[Register("DrivingSaveMoneyAvoidCongestion")]
		public const int DrivingSaveMoneyAvoidCongestion = 8;
		/// <java-name>
		/// DrivingNoHighAvoidCongestionSaveMoney
		/// </java-name>
		[Register("DrivingNoHighAvoidCongestionSaveMoney")]
		public const int DrivingNoHighAvoidCongestionSaveMoney = 9;
		/// <summary>
		/// <para>燃油车(汽油车或柴油车)。 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_NORMAL_CAR
		/// </java-name>
		[Register("DRIVING_NORMAL_CAR")]
		public const int DrivingNormalCar = 0;
		/// <summary>
		/// <para>纯电动车 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_PURE_ELECTRIC_VEHICLE
		/// </java-name>
		[Register("DRIVING_PURE_ELECTRIC_VEHICLE")]
		public const int DrivingPureElectricVehicle = 1;
		/// <summary>
		/// <para>插电式混合动力车。 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_PLUGIN_HYBRID_CAR
		/// </java-name>
		[Register("DRIVING_PLUGIN_HYBRID_CAR")]
		public const int DrivingPluginHybridCar = 2;
		/// <java-name>
		/// DRIVING_SINGLE_DEFAULT
		/// </java-name>
		[Register("DRIVING_SINGLE_DEFAULT")]
		public const int DrivingSingleDefault = 0;
		/// <summary>
		/// <para>驾车规划路线-单路线-费用最少 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_SINGLE_SAVE_MONEY
		/// </java-name>
		[Register("DRIVING_SINGLE_SAVE_MONEY")]
		public const int DrivingSingleSaveMoney = 1;
		/// <summary>
		/// <para>驾车规划路线-单路线-距离最短 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_SINGLE_SHORTEST
		/// </java-name>
		[Register("DRIVING_SINGLE_SHORTEST")]
		public const int DrivingSingleShortest = 2;
		/// <summary>
		/// <para>驾车规划路线-单路线-不走高速 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_SINGLE_NO_EXPRESSWAYS
		/// </java-name>
		[Register("DRIVING_SINGLE_NO_EXPRESSWAYS")]
		public const int DrivingSingleNoExpressways = 3;
		/// <summary>
		/// <para>驾车规划路线-单路线-躲避拥堵 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_SINGLE_AVOID_CONGESTION
		/// </java-name>
		[Register("DRIVING_SINGLE_AVOID_CONGESTION")]
		public const int DrivingSingleAvoidCongestion = 4;
		/// <summary>
		/// <para>驾车规划路线-单路线-不走高速、费用最少 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_SINGLE_NO_HIGHWAY_SAVE_MONEY
		/// </java-name>
		[Register("DRIVING_SINGLE_NO_HIGHWAY_SAVE_MONEY")]
		public const int DrivingSingleNoHighwaySaveMoney = 7;
		/// <summary>
		/// <para>驾车规划路线-单路线-不走高速 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_SINGLE_NO_HIGHWAY
		/// </java-name>
		[Register("DRIVING_SINGLE_NO_HIGHWAY")]
		public const int DrivingSingleNoHighway = 6;
		/// <summary>
		/// <para>驾车规划路线-单路线-不走高速、费用最少、躲避拥堵 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_SINGLE_NO_HIGHWAY_SAVE_MONEY_AVOID_CONGESTION
		/// </java-name>
		[Register("DRIVING_SINGLE_NO_HIGHWAY_SAVE_MONEY_AVOID_CONGESTION")]
		public const int DrivingSingleNoHighwaySaveMoneyAvoidCongestion = 9;
		/// <summary>
		/// <para>驾车规划路线-单路线-费用最少，躲避拥堵 </para>
		/// </summary>
		/// <java-name>
		/// DRIVING_SINGLE_SAVE_MONEY_AVOID_CONGESTION
		/// </java-name>
		[Register("DRIVING_SINGLE_SAVE_MONEY_AVOID_CONGESTION")]
		public const int DrivingSingleSaveMoneyAvoidCongestion = 8;
		/// <summary>
		/// <para>卡车规划路线，走高速 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_CHOICE_HIGHWAY
		/// </java-name>
		[Register("TRUCK_CHOICE_HIGHWAY")]
		public const int TruckChoiceHighway = 8;
		/// <summary>
		/// <para>卡车规划路线，不走高速。 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_NO_HIGHWAY
		/// </java-name>
		[Register("TRUCK_NO_HIGHWAY")]
		public const int TruckNoHighway = 2;
		/// <summary>
		/// <para>卡车规划路线，收费最少。 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_SAVE_MONEY
		/// </java-name>
		[Register("TRUCK_SAVE_MONEY")]
		public const int TruckSaveMoney = 3;
		/// <summary>
		/// <para>卡车规划路线，不走高速和避免拥挤。 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_AVOID_CONGESTION_NO_HIGHWAY
		/// </java-name>
		[Register("TRUCK_AVOID_CONGESTION_NO_HIGHWAY")]
		public const int TruckAvoidCongestionNoHighway = 4;
		/// <summary>
		/// <para>卡车规划路线，收费最少和避免拥挤。 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_AVOID_CONGESTION__SAVE_MONEY
		/// </java-name>
		[Register("TRUCK_AVOID_CONGESTION__SAVE_MONEY")]
		public const int TruckAvoidCongestionSaveMoney = 6;
		/// <summary>
		/// <para>卡车规划路线，不走高速，收费最少和避免拥挤。 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_AVOID_CONGESTION__SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[Register("TRUCK_AVOID_CONGESTION__SAVE_MONEY_NO_HIGHWAY")]
		public const int TruckAvoidCongestionSaveMoneyNoHighway = 7;
		/// <java-name>
		/// TRUCK_AVOID_CONGESTION_CHOICE_HIGHWAY
		/// </java-name>
		[Register("TRUCK_AVOID_CONGESTION_CHOICE_HIGHWAY")]
		public const int TruckAvoidCongestionChoiceHighway = 9;
		/// <java-name>
		/// TRUCK_AVOID_CONGESTION
		/// </java-name>
		[Register("TRUCK_AVOID_CONGESTION")]
		public const int TruckAvoidCongestion = 1;
		/// <java-name>
		/// TRUCK_SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[Register("TRUCK_SAVE_MONEY_NO_HIGHWAY")]
		public const int TruckSaveMoneyNoHighway = 5;
		/// <summary>
		/// <para>卡车的大小为轻型卡车 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_SIZE_LIGHT
		/// </java-name>
		[Register("TRUCK_SIZE_LIGHT")]
		public const int TruckSizeLight = 2;
		/// <summary>
		/// <para>卡车的大小为中型卡车 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_SIZE_MEDIUM
		/// </java-name>
		[Register("TRUCK_SIZE_MEDIUM")]
		public const int TruckSizeMedium = 3;
		/// <summary>
		/// <para>卡车的大小为重型卡车 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_SIZE_HEAVY
		/// </java-name>
		[Register("TRUCK_SIZE_HEAVY")]
		public const int TruckSizeHeavy = 4;
		/// <summary>
		/// <para>卡车的大小为微型卡车 </para>
		/// </summary>
		/// <java-name>
		/// TRUCK_SIZE_MINI
		/// </java-name>
		[Register("TRUCK_SIZE_MINI")]
		public const int TruckSizeMini = 1;
		/// <java-name>
		/// WALK_MULTI_PATH
		/// </java-name>
		[Register("WALK_MULTI_PATH")]
		public const int WalkMultiPath = 1;
		/// <summary>
		/// Has the same value, 1, as WalkMultiPath under a second registered name, so a comparison
		/// against either constant gives the same result.
		/// </summary>
		[Register("WalkMultipath")]
		public const int WalkMultipath = 1;
		/// <java-name>
		/// WALK_DEFAULT
		/// </java-name>
		[Register("WALK_DEFAULT")]
		public const int WalkDefault = 0;
		/// <java-name>
		/// RIDING_DEFAULT
		/// </java-name>
		[Register("RIDING_DEFAULT")]
		public const int RidingDefault = 0;
		/// <java-name>
		/// RIDING_RECOMMEND
		/// </java-name>
		[Register("RIDING_RECOMMEND")]
		public const int RidingRecommend = 1;
		/// <java-name>
		/// RIDING_FAST
		/// </java-name>
		[Register("RIDING_FAST")]
		public const int RidingFast = 2;

		/// <summary>
		/// Holds the JNI callback delegate for calculateBusRoute. It starts null, is filled on
		/// first request by
		/// GetCalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler and
		/// is reused after that. The cb_calculate* fields below work the same way for their own
		/// methods.
		/// </summary>
		static Delegate cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		static Delegate cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		static Delegate cb_calculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
		static Delegate cb_calculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
		static Delegate cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		static Delegate cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		static Delegate cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
		static Delegate cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
		static Delegate cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
		static Delegate cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
		static Delegate cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		static Delegate cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		static Delegate cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_;
		static Delegate cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_;
		static Delegate cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_;

		WeakReference weak_implementor_SetOnRoutePlanSearchListener;
		WeakReference weak_implementor_SetOnTruckRouteSearchListener;
		WeakReference weak_implementor_SetRouteSearchListener;

		/// <summary>
		/// JNI handle of the Java RouteSearch class, read from the peer type in _members and
		/// visible to the rest of this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table for this class; every constructor and
		/// method call in this class goes through this same _members.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type this
		/// binding is declared for; ThresholdClass returns the same handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists and creates none. The transfer argument tells
		/// the base class whether it takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RouteSearch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java RouteSearch for the given Android Context. The base call starts the
		/// wrapper with no handle, and the body then builds the Java peer in two steps.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RouteSearch(global::Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: one Context argument and a void return. The
			// start and finish calls must use the same string so that they refer to the same
			// constructor.
			const string signature = "(Landroid/content/Context;)V";
			// A handle that is already set means a Java object exists for this wrapper. Returning
			// here avoids creating a second Java object for it.
			if (Handle != IntPtr.Zero)
				return;
			// One argument slot on the stack, freed when the constructor returns, so nothing needs
			// releasing.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null Context is sent as a null JNI reference. This code does no check of its own
			// and leaves the outcome to the Java constructor.
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			// Creates the Java object. Passing GetType() lets a managed subclass be created as its
			// own Java type instead of as plain RouteSearch.
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			// Stores the new reference as this wrapper's Handle; TransferLocalRef means the
			// wrapper takes over the local reference. This must come before FinishCreateInstance,
			// which runs against this object.
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object created above, with the same argument
			// buffer.
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			// args holds only the raw handle of p0. Without this line, the Context wrapper could
			// be collected and its Java reference released before the Java side had finished
			// reading it.
			GC.KeepAlive(p0);
		}

		/// <summary>
		/// Returns the delegate that Java uses to reach CalculateBusRoute; the Register attribute
		/// on that method names this getter. The delegate is built only while the static field is
		/// null and is then returned from the cache.
		/// </summary>
		static Delegate GetCalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler()
		{
			// JNINativeWrapper.CreateDelegate wraps
			// n_CalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_. The
			// _JniMarshal_PPL_L type matches that method's three IntPtr parameters and its IntPtr
			// return.
			if (cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == null)
				cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_CalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_));
			return cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		}

		/// <summary>
		/// Entry point used when Java calls calculateBusRoute on an object that has a managed peer.
		/// jnienv is the JNI environment, native__this is the Java object and native_p0 is the
		/// query. It calls the virtual C# method, so a managed override is the code that runs.
		/// </summary>
		static IntPtr n_CalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds or creates the managed wrapper for the Java object. DoNotTransfer is used
			// because the reference belongs to the JNI caller and must not be released here.
			var self = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p0 gives a null query, which is passed on unchanged.
			var query = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery>(native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result, or IntPtr.Zero when
			// the result is null.
			return JNIEnv.ToLocalJniHandle(self.CalculateBusRoute(query));
		}

		/// <java-name>
		/// calculateBusRoute
		/// </java-name>
		[Register("calculateBusRoute", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)Lcom/amap/api/services/route/BusRouteResult;", "GetCalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.BusRouteResult CalculateBusRoute(global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0)
		{
			// Member id in the form name.signature. _members uses it to find and cache the Java
			// method, so it must match the Java declaration exactly, including the $ in the nested
			// query type name.
			const string id = "calculateBusRoute.(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)Lcom/amap/api/services/route/BusRouteResult;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null query is sent as a null Java reference; what happens next is decided by the
			// Java method.
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			// Calls the Java method. For a managed subclass it can make a non-virtual call, so
			// that a base call from an override reaches the Java code instead of entering the
			// override again.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
			// Wraps the returned reference. TransferLocalRef lets the wrapper take over and
			// release the local reference, and a null reference gives a null result.
			var route = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the query wrapper reachable until the Java call has returned, because args
			// held only its raw handle.
			GC.KeepAlive(p0);
			return route;
		}

		/// <summary>
		/// Caches its delegate in the same way as the bus handler above, but uses _JniMarshal_PPL_V
		/// because calculateBusRouteAsyn returns void.
		/// </summary>
		static Delegate GetCalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler()
		{
			if (cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == null)
				cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_CalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_));
			return cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		}

		/// <summary>
		/// Java-to-managed entry for calculateBusRouteAsyn. It converts the handles in the same way
		/// as n_CalculateBusRoute but has nothing to hand back.
		/// </summary>
		static void n_CalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var query = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so an override in a managed subclass receives the call that came from
			// Java.
			self.CalculateBusRouteAsyn(query);
		}

		/// <java-name>
		/// calculateBusRouteAsyn
		/// </java-name>
		[Register("calculateBusRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", "GetCalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler")]
		public virtual unsafe void CalculateBusRouteAsyn(global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0)
		{
			// The signature ends in V: the Java method takes the query and returns nothing.
			const string id = "calculateBusRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			// Nothing is returned here; whatever the Java method produces does not reach this
			// caller through this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			// As in CalculateBusRoute, keeps p0 alive until the Java call is done.
			GC.KeepAlive(p0);
		}

		/// <summary>
		/// Handler for calculateDrivePlan. It is built and cached on first request like the bus
		/// handlers and uses the object-returning delegate type.
		/// </summary>
		static Delegate GetCalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler()
		{
			if (cb_calculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ == null)
				cb_calculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_CalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_));
			return cb_calculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
		}

		/// <summary>
		/// Java-to-managed entry for calculateDrivePlan. It converts the handles, calls the virtual
		/// method and returns the plan result as a new local reference.
		/// </summary>
		static IntPtr n_CalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the query reference with the caller; a zero handle gives a null
			// query.
			var query = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery>(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.CalculateDrivePlan(query));
		}

		/// <summary>
		/// <para>驾车换乘规划接口。 </para>
		/// </summary>
		/// <java-name>
		/// calculateDrivePlan
		/// </java-name>
		[Register("calculateDrivePlan", "(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)Lcom/amap/api/services/route/DriveRoutePlanResult;", "GetCalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.DriveRoutePlanResult CalculateDrivePlan(global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery p0)
		{
			// The return type in this id is DriveRoutePlanResult. It has to agree with the type
			// that GetObject wraps below.
			const string id = "calculateDrivePlan.(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)Lcom/amap/api/services/route/DriveRoutePlanResult;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
			// A null reference gives a null plan; otherwise the wrapper owns and later releases
			// the local reference.
			var plan = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRoutePlanResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the query wrapper alive until after the Java call.
			GC.KeepAlive(p0);
			return plan;
		}

		/// <summary>
		/// Handler for calculateDrivePlanAsyn. It caches a void-returning delegate in the same way
		/// as the other handlers.
		/// </summary>
		static Delegate GetCalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler()
		{
			if (cb_calculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ == null)
				cb_calculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_CalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_));
			return cb_calculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
		}

		/// <summary>
		/// Java-to-managed entry for the asynchronous drive plan. It converts the Java object and
		/// the query, then calls the virtual method.
		/// </summary>
		static void n_CalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var query = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed override handle the call.
			self.CalculateDrivePlanAsyn(query);
		}

		/// <summary>
		/// <para>异步驾车换乘规划接口。 </para>
		/// </summary>
		/// <java-name>
		/// calculateDrivePlanAsyn
		/// </java-name>
		[Register("calculateDrivePlanAsyn", "(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)V", "GetCalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler")]
		public virtual unsafe void CalculateDrivePlanAsyn(global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery p0)
		{
			// Void signature: the Java method takes a DrivePlanQuery and returns nothing.
			const string id = "calculateDrivePlanAsyn.(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			// No result is returned to this caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			// Keeps p0 reachable while the Java method may still read its handle.
			GC.KeepAlive(p0);
		}

		/// <summary>
		/// Handler for calculateDriveRoute, built once while the field is null and then reused.
		/// </summary>
		static Delegate GetCalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler()
		{
			if (cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == null)
				cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_CalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_));
			return cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		}

		/// <summary>
		/// Java-to-managed entry for calculateDriveRoute. Its shape matches the bus and drive-plan
		/// callbacks, with DriveRouteQuery as the argument.
		/// </summary>
		static IntPtr n_CalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var query = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The drive route result goes back to Java as a new local reference, or IntPtr.Zero if
			// it is null.
			return JNIEnv.ToLocalJniHandle(self.CalculateDriveRoute(query));
		}

		/// <java-name>
		/// calculateDriveRoute
		/// </java-name>
		[Register("calculateDriveRoute", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)Lcom/amap/api/services/route/DriveRouteResult;", "GetCalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.DriveRouteResult CalculateDriveRoute(global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0)
		{
			// This id must match the Java method exactly: a DriveRouteQuery in and a
			// DriveRouteResult out.
			const string id = "calculateDriveRoute.(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)Lcom/amap/api/services/route/DriveRouteResult;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
			// Takes over the returned local reference; a null reference gives a null route.
			var route = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the query alive across the Java call.
			GC.KeepAlive(p0);
			return route;
		}

		/// <summary>
		/// Handler for calculateDriveRouteAsyn. It uses the void-returning delegate type and is
		/// cached after its first use.
		/// </summary>
		static Delegate GetCalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler()
		{
			if (cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == null)
				cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_CalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_));
			return cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		}

		/// <summary>
		/// Java-to-managed entry for the asynchronous drive route. It converts the handles without
		/// taking ownership and calls the virtual method.
		/// </summary>
		static void n_CalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var query = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.CalculateDriveRouteAsyn(query);
		}

		/// <summary>
		/// <para>异步驾车路径规划方案</para>
		/// </summary>
		/// <java-name>
		/// calculateDriveRouteAsyn
		/// </java-name>
		[Register("calculateDriveRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V", "GetCalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler")]
		public virtual unsafe void CalculateDriveRouteAsyn(global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0)
		{
			// Void signature taking a DriveRouteQuery.
			const string id = "calculateDriveRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			// Nothing comes back from the Java side here.
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
			// Keeps p0 alive until after the Java call, because only its raw handle was passed.
			GC.KeepAlive(p0);
		}

		/// <summary>
		/// Handler for calculateRideRoute. The delegate is built on first request and stored in the
		/// cb_calculateRideRoute field.
		/// </summary>
		static Delegate GetCalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler()
		{
			if (cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ == null)
				cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_CalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_));
			return cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
		}

		/// <summary>
		/// Java-to-managed entry for calculateRideRoute. It turns the Java object and the
		/// RideRouteQuery handle into managed wrappers without taking ownership of either.
		/// </summary>
		static IntPtr n_CalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var query = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual CalculateRideRoute and returns its result to Java as a new local
			// reference, or IntPtr.Zero for null.
			return JNIEnv.ToLocalJniHandle(self.CalculateRideRoute(query));
		}
	}
}
