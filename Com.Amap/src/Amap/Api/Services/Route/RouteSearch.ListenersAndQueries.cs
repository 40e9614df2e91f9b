/*
 * Exposes to managed code the Java route-search callback interfaces and three query classes nested
 * in the Java RouteSearch class. Each interface method carries a Register attribute that ties it
 * to a Java method name, a JNI signature and a connector handler on an invoker type. That lets
 * Java call a managed implementation and lets managed code call a Java one. The three query
 * classes declare nothing beyond peer plumbing. Each can be built only around an existing Java
 * handle, and each resolves its Java class through its own static JniPeerMembers table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']"
	public partial class RouteSearch : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnRoutePlanSearchListener']"
		[Register ("com/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnRoutePlanSearchListenerInvoker")]
		public partial interface IOnRoutePlanSearchListener : IJavaObject, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The JNI signature string must match the Java declaration character for character, a
			/// result object and an int returning void, or binding the callback fails at runtime.
			/// </summary>
			[Register ("onDriveRoutePlanSearched", "(Lcom/amap/api/services/route/DriveRoutePlanResult;I)V", "GetOnDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRoutePlanSearchListenerInvoker, ObtaRel.Droid")]
			void OnDriveRoutePlanSearched (global::Com.Amap.Api.Services.Route.DriveRoutePlanResult p0, int p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnRouteSearchListener']"
		[Register ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker")]
		public partial interface IOnRouteSearchListener : IJavaObject, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// This interface declares four callbacks, each taking its own result type plus an int.
			/// An implementer must supply all four, even if it only ever starts one kind of search.
			/// </summary>
			[Register ("onBusRouteSearched", "(Lcom/amap/api/services/route/BusRouteResult;I)V", "GetOnBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, ObtaRel.Droid")]
			void OnBusRouteSearched (global::Com.Amap.Api.Services.Route.BusRouteResult p0, int p1);
			[Register ("onDriveRouteSearched", "(Lcom/amap/api/services/route/DriveRouteResult;I)V", "GetOnDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, ObtaRel.Droid")]
			void OnDriveRouteSearched (global::Com.Amap.Api.Services.Route.DriveRouteResult p0, int p1);
			[Register ("onRideRouteSearched", "(Lcom/amap/api/services/route/RideRouteResult;I)V", "GetOnRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, ObtaRel.Droid")]
			void OnRideRouteSearched (global::Com.Amap.Api.Services.Route.RideRouteResult p0, int p1);
			[Register ("onWalkRouteSearched", "(Lcom/amap/api/services/route/WalkRouteResult;I)V", "GetOnWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, ObtaRel.Droid")]
			void OnWalkRouteSearched (global::Com.Amap.Api.Services.Route.WalkRouteResult p0, int p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnTruckRouteSearchListener']"
		[Register ("com/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnTruckRouteSearchListenerInvoker")]
		public partial interface IOnTruckRouteSearchListener : IJavaObject, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The result type name TruckRouteRestult is used as it stands. It has to match the
			/// Java class name inside the signature string exactly, or the callback will not bind.
			/// </summary>
			[Register ("onTruckRouteSearched", "(Lcom/amap/api/services/route/TruckRouteRestult;I)V", "GetOnTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnTruckRouteSearchListenerInvoker, ObtaRel.Droid")]
			void OnTruckRouteSearched (global::Com.Amap.Api.Services.Route.TruckRouteRestult p0, int p1);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DrivePlanQuery']"
		[Register ("com/amap/api/services/route/RouteSearch$DrivePlanQuery", DoNotGenerateAcw=true)]
		public partial class DrivePlanQuery : global::Java.Lang.Object {
			/// <summary>
			/// This table is keyed by the JNI class name and caches the Java class reference and
			/// the method and field IDs for the type. The managed type passed beside it lets the
			/// table tell an instance of exactly this type from a managed subclass.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$DrivePlanQuery", typeof (DrivePlanQuery));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType give the runtime the Java class and managed type at
			/// which calls stop dispatching virtually. A managed subclass that overrides a member
			/// therefore still reaches this class's Java code when it calls base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts a Java object that already exists. The transfer value says whether the
			/// wrapper takes over javaReference and deletes it, or only makes its own reference and
			/// leaves the original alone.
			/// </summary>
			protected DrivePlanQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.DriveRouteQuery']"
		[Register ("com/amap/api/services/route/RouteSearch$DriveRouteQuery", DoNotGenerateAcw=true)]
		public partial class DriveRouteQuery : global::Java.Lang.Object {
			/// <summary>
			/// Same peer-table pattern, bound to the DriveRouteQuery Java class. The class name
			/// string must stay in step with the Register attribute above it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$DriveRouteQuery", typeof (DriveRouteQuery));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected DriveRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.WalkRouteQuery']"
		[Register ("com/amap/api/services/route/RouteSearch$WalkRouteQuery", DoNotGenerateAcw=true)]
		public partial class WalkRouteQuery : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$WalkRouteQuery", typeof (WalkRouteQuery));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime reaches this protected constructor by reflection when it wraps a
			/// WalkRouteQuery handle that Java returned. Subclasses can chain to it the same way.
			/// </summary>
			protected WalkRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
