/*
 * Wraps a Java share-search class so managed code can ask it for share links for a bus, driving,
 * walking or navigation route, a location or a point of interest. Each request comes in two forms:
 * one that returns a string directly, and one that returns nothing and is paired with a
 * six-callback listener. ShareSearch forwards each call through JNI using a method signature
 * string. The query types and ShareFromAndTo only carry the endpoints, names and an int mode that
 * the searches read. The six C# events share one listener object, which is installed on the first
 * subscription and cleared once every handler is gone.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Share
{
	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
	/// produced for this type itself. Only a managed subclass of ShareSearch would get its own Java
	/// class, which is why the virtual members below have callback handlers.
	/// </summary>
	[Register ("com/amap/api/services/share/ShareSearch", DoNotGenerateAcw = true)]
	public class ShareSearch : global::Java.Lang.Object
	{
		/// <summary>
		/// The bus mode values run from 0 to 5, and each one is passed to Java as a plain int. The
		/// same numbers appear again in the driving and navi sets, so BusComfortable,
		/// DrivingAvoidCongestion and NaviAvoidCongestion are all 4. The value alone therefore
		/// never says which set it came from. Only the query type it is given to decides how it is
		/// read.
		/// </summary>
		[Register ("BusComfortable")]
		public const int BusComfortable = 4;
		[Register ("BusDefault")]
		public const int BusDefault = 0;
		[Register ("BusLeaseChange")]
		public const int BusLeaseChange = 2;
		[Register ("BusLeaseWalk")]
		public const int BusLeaseWalk = 3;
		[Register ("BusNoSubway")]
		public const int BusNoSubway = 5;
		[Register ("BusSaveMoney")]
		public const int BusSaveMoney = 1;
		/// <summary>
		/// The driving values run from 0 to 8, and each one matches the navi value with the same
		/// suffix. For example, DrivingNoHighWaySaveMoney and NaviNoHighWaySaveMoney are both 5.
		/// Keep the two sets in step if either changes, because code may treat them as
		/// interchangeable numbers.
		/// </summary>
		[Register ("DrivingAvoidCongestion")]
		public const int DrivingAvoidCongestion = 4;
		[Register ("DrivingDefault")]
		public const int DrivingDefault = 0;
		[Register ("DrivingNoHighWay")]
		public const int DrivingNoHighWay = 3;
		[Register ("DrivingNoHighWayAvoidCongestion")]
		public const int DrivingNoHighWayAvoidCongestion = 6;
		[Register ("DrivingNoHighWaySaveMoney")]
		public const int DrivingNoHighWaySaveMoney = 5;
		[Register ("DrivingNoHighWaySaveMoneyAvoidCongestion")]
		public const int DrivingNoHighWaySaveMoneyAvoidCongestion = 8;
		[Register ("DrivingSaveMoney")]
		public const int DrivingSaveMoney = 1;
		[Register ("DrivingSaveMoneyAvoidCongestion")]
		public const int DrivingSaveMoneyAvoidCongestion = 7;
		[Register ("DrivingShortDistance")]
		public const int DrivingShortDistance = 2;
		/// <summary>
		/// The navi values mirror the driving set one for one, from NaviDefault = 0 to
		/// NaviNoHighWaySaveMoneyAvoidCongestion = 8. Nothing here checks that a value passed to a
		/// query lies in this range. An out-of-range int reaches the Java side unchanged.
		/// </summary>
		[Register ("NaviAvoidCongestion")]
		public const int NaviAvoidCongestion = 4;
		[Register ("NaviDefault")]
		public const int NaviDefault = 0;
		[Register ("NaviNoHighWay")]
		public const int NaviNoHighWay = 3;
		[Register ("NaviNoHighWayAvoidCongestion")]
		public const int NaviNoHighWayAvoidCongestion = 6;
		[Register ("NaviNoHighWaySaveMoney")]
		public const int NaviNoHighWaySaveMoney = 5;
		[Register ("NaviNoHighWaySaveMoneyAvoidCongestion")]
		public const int NaviNoHighWaySaveMoneyAvoidCongestion = 8;
		[Register ("NaviSaveMoney")]
		public const int NaviSaveMoney = 1;
		[Register ("NaviSaveMoneyAvoidCongestion")]
		public const int NaviSaveMoneyAvoidCongestion = 7;
		[Register ("NaviShortDistance")]
		public const int NaviShortDistance = 2;

		/// <summary>
		/// Caches the JNI class lookup and method IDs for this Java class name. Every call through
		/// InstanceMethods below resolves its signature string against this one static instance, so
		/// the class name string must match the Java class exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch", typeof (ShareSearch));

		/// <summary>
		/// Exposes the raw JNI class handle to other code in this assembly. It is read from the
		/// shared peer members rather than stored separately, so it lives as long as _members does.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the JNI call helpers which class this wrapper
		/// binds. When the runtime type is a managed subclass, a call through InvokeVirtual... can
		/// go to the Java implementation instead of looping back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. No Java constructor runs
		/// here. The transfer value says whether the wrapper takes over the given reference or only
		/// copies it.
		/// </summary>
		protected ShareSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance from a Context using the JNI constructor signature that
		/// takes one Context and returns void. A null Context is passed to Java as a null
		/// reference, not rejected here.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ShareSearch (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// If the base constructor already left a handle in place, the Java peer exists, for
			// instance when Java itself triggered this construction. Returning early avoids
			// creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() rather than the fixed class lets a managed subclass create an
			// instance of its own Java class, so its overrides are reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The JNI call returned a local reference. TransferLocalRef hands it to this wrapper,
			// which keeps its own reference and releases the local one. Doing this before
			// FinishCreateInstance means the handle is valid when the Java constructor body runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed Context wrapper reachable until the JNI call has finished.
			// Otherwise a collection during the call could release the Java reference that was
			// just passed by raw handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// A static cache for the delegate that Java-to-managed dispatch uses for this method.
		/// Holding it in a field keeps the delegate from being collected while native code still
		/// holds a pointer to it.
		/// </summary>
		static Delegate cb_searchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_;

		/// <summary>
		/// The Register attribute on SearchBusRouteShareUrl names this method as its handler
		/// getter. The runtime calls it when registering native methods for a managed subclass. The
		/// delegate is built once on first request and reused afterwards.
		/// </summary>
		static Delegate GetSearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler ()
		{
			if (cb_searchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ == null)
				cb_searchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_);
			return cb_searchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_;
		}

		/// <summary>
		/// Entry point when Java calls searchBusRouteShareUrl on an object whose managed subclass
		/// overrides it. Both references belong to the JNI caller, hence DoNotTransfer. The managed
		/// result is then turned back into a Java string.
		/// </summary>
		static IntPtr n_SearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ShareBusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString returns a new local reference, which the JNI caller receives as the
			// method's return value. A null managed result becomes a null Java reference.
			return JNIEnv.NewString (__this.SearchBusRouteShareUrl (p0));
		}

		/// <summary>
		/// The synchronous bus-route request. It sends the query to Java and converts the Java
		/// string result to a managed string, or null if Java returned null.
		/// </summary>
		[Register ("searchBusRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)Ljava/lang/String;", "GetSearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler")]
		public virtual unsafe string SearchBusRouteShareUrl (ShareBusRouteQuery p0)
		{
			const string __id = "searchBusRouteShareUrl.(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null query is passed as a null Java reference. Whatever the Java method does with
			// null is what the caller gets, because nothing is checked here.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// This resolves the method by the name-and-signature string on first use. The call is
			// dispatched virtually, so a Java subclass's override runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef means GetString both reads the returned Java string and releases
			// its local reference. The handle must not be used after this line.
			string __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		static Delegate cb_searchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_;

		static Delegate GetSearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler ()
		{
			if (cb_searchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ == null)
				cb_searchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_);
			return cb_searchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_;
		}

		static void n_SearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ShareBusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchBusRouteShareUrlAsyn (p0);
		}

		/// <summary>
		/// The asynchronous bus-route request returns nothing. The listener interface below has an
		/// onBusRouteShareUrlSearched callback carrying a string and an int. To observe those
		/// callbacks, register a listener or subscribe to BusRouteShareUrlSearched first.
		/// </summary>
		[Register ("searchBusRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)V", "GetSearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler")]
		public virtual unsafe void SearchBusRouteShareUrlAsyn (ShareBusRouteQuery p0)
		{
			const string __id = "searchBusRouteShareUrlAsyn.(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// The void call returns nothing to convert. GC.KeepAlive afterwards still matters
			// because the query's handle was passed raw.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_searchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_;

		static Delegate GetSearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler ()
		{
			if (cb_searchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ == null)
				cb_searchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_);
			return cb_searchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_;
		}

		/// <summary>
		/// Same Java-to-managed path as the bus variant, but it resolves the argument as a
		/// ShareDrivingRouteQuery.
		/// </summary>
		static IntPtr n_SearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ShareDrivingRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SearchDrivingRouteShareUrl (p0));
		}

		/// <summary>
		/// The synchronous driving-route request. The argument, null handling and string conversion
		/// work exactly as in SearchBusRouteShareUrl. Only the Java method name and the query type
		/// differ.
		/// </summary>
		[Register ("searchDrivingRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)Ljava/lang/String;", "GetSearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler")]
		public virtual unsafe string SearchDrivingRouteShareUrl (ShareDrivingRouteQuery p0)
		{
			const string __id = "searchDrivingRouteShareUrl.(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			string __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		static Delegate cb_searchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_;

		static Delegate GetSearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler ()
		{
			if (cb_searchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ == null)
				cb_searchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_);
			return cb_searchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_;
		}

		static void n_SearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ShareDrivingRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchDrivingRouteShareUrlAsyn (p0);
		}

		/// <summary>
		/// The asynchronous driving-route request. Any outcome reported through the listener
		/// arrives in OnDrivingRouteShareUrlSearched, or in the DrivingRouteShareUrlSearched event.
		/// </summary>
		[Register ("searchDrivingRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)V", "GetSearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler")]
		public virtual unsafe void SearchDrivingRouteShareUrlAsyn (ShareDrivingRouteQuery p0)
		{
			const string __id = "searchDrivingRouteShareUrlAsyn.(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_searchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_;

		static Delegate GetSearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_Handler ()
		{
			if (cb_searchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_ == null)
				cb_searchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_);
			return cb_searchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_;
		}

		static IntPtr n_SearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is a LatLonSharePoint from another namespace, resolved through its own
			// wrapper type rather than one of the nested query classes.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonSharePoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SearchLocationShareUrl (p0));
		}

		/// <summary>
		/// The synchronous location request. It takes a single point instead of a from-and-to
		/// query, and otherwise follows the same call-and-convert steps as the route requests.
		/// </summary>
		[Register ("searchLocationShareUrl", "(Lcom/amap/api/services/core/LatLonSharePoint;)Ljava/lang/String;", "GetSearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_Handler")]
		public virtual unsafe string SearchLocationShareUrl (global::Com.Amap.Api.Services.Core.LatLonSharePoint p0)
		{
			const string __id = "searchLocationShareUrl.(Lcom/amap/api/services/core/LatLonSharePoint;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			string __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		static Delegate cb_searchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_;

		static Delegate GetSearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_Handler ()
		{
			if (cb_searchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_ == null)
				cb_searchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_);
			return cb_searchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_;
		}

		static void n_SearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonSharePoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchLocationShareUrlAsyn (p0);
		}

		/// <summary>
		/// The asynchronous location request. Its counterpart callback on the listener is
		/// onLocationShareUrlSearched.
		/// </summary>
		[Register ("searchLocationShareUrlAsyn", "(Lcom/amap/api/services/core/LatLonSharePoint;)V", "GetSearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_Handler")]
		public virtual unsafe void SearchLocationShareUrlAsyn (global::Com.Amap.Api.Services.Core.LatLonSharePoint p0)
		{
			const string __id = "searchLocationShareUrlAsyn.(Lcom/amap/api/services/core/LatLonSharePoint;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_searchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_;

		static Delegate GetSearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler ()
		{
			if (cb_searchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ == null)
				cb_searchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_);
			return cb_searchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_;
		}

		static IntPtr n_SearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ShareNaviQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SearchNaviShareUrl (p0));
		}

		/// <summary>
		/// The synchronous navigation request, taking a ShareNaviQuery. Note that the navi query
		/// reads its endpoints through FromAndTo, not ShareFromAndTo as the other route queries do.
		/// </summary>
		[Register ("searchNaviShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)Ljava/lang/String;", "GetSearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler")]
		public virtual unsafe string SearchNaviShareUrl (ShareNaviQuery p0)
		{
			const string __id = "searchNaviShareUrl.(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			string __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		static Delegate cb_searchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_;

		static Delegate GetSearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler ()
		{
			if (cb_searchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ == null)
				cb_searchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_);
			return cb_searchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_;
		}

		static void n_SearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ShareNaviQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchNaviShareUrlAsyn (p0);
		}

		/// <summary>
		/// The asynchronous navigation request. Its counterpart callback is onNaviShareUrlSearched.
		/// </summary>
		[Register ("searchNaviShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)V", "GetSearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler")]
		public virtual unsafe void SearchNaviShareUrlAsyn (ShareNaviQuery p0)
		{
			const string __id = "searchNaviShareUrlAsyn.(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_searchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_;

		static Delegate GetSearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_Handler ()
		{
			if (cb_searchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_ == null)
				cb_searchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_);
			return cb_searchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_;
		}

		static IntPtr n_SearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.PoiItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SearchPoiShareUrl (p0));
		}

		/// <summary>
		/// The synchronous point-of-interest request, taking a PoiItem from the core namespace. It
		/// uses the same null mapping and result conversion as the other synchronous searches.
		/// </summary>
		[Register ("searchPoiShareUrl", "(Lcom/amap/api/services/core/PoiItem;)Ljava/lang/String;", "GetSearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_Handler")]
		public virtual unsafe string SearchPoiShareUrl (global::Com.Amap.Api.Services.Core.PoiItem p0)
		{
			const string __id = "searchPoiShareUrl.(Lcom/amap/api/services/core/PoiItem;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			string __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		static Delegate cb_searchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_;

		static Delegate GetSearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_Handler ()
		{
			if (cb_searchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_ == null)
				cb_searchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_);
			return cb_searchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_;
		}

		static void n_SearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.PoiItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchPoiShareUrlAsyn (p0);
		}

		/// <summary>
		/// The asynchronous point-of-interest request. Its counterpart callback is
		/// onPoiShareUrlSearched.
		/// </summary>
		[Register ("searchPoiShareUrlAsyn", "(Lcom/amap/api/services/core/PoiItem;)V", "GetSearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_Handler")]
		public virtual unsafe void SearchPoiShareUrlAsyn (global::Com.Amap.Api.Services.Core.PoiItem p0)
		{
			const string __id = "searchPoiShareUrlAsyn.(Lcom/amap/api/services/core/PoiItem;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_searchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_;

		static Delegate GetSearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler ()
		{
			if (cb_searchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ == null)
				cb_searchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_);
			return cb_searchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_;
		}

		static IntPtr n_SearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ShareWalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SearchWalkRouteShareUrl (p0));
		}

		/// <summary>
		/// The synchronous walking-route request, taking a ShareWalkRouteQuery. It follows the same
		/// steps as the bus and driving variants.
		/// </summary>
		[Register ("searchWalkRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)Ljava/lang/String;", "GetSearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler")]
		public virtual unsafe string SearchWalkRouteShareUrl (ShareWalkRouteQuery p0)
		{
			const string __id = "searchWalkRouteShareUrl.(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			string __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __result;
		}

		static Delegate cb_searchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_;

		static Delegate GetSearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler ()
		{
			if (cb_searchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ == null)
				cb_searchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_);
			return cb_searchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_;
		}

		static void n_SearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<ShareWalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchWalkRouteShareUrlAsyn (p0);
		}

		/// <summary>
		/// The asynchronous walking-route request. Its counterpart callback is
		/// onWalkRouteShareUrlSearched.
		/// </summary>
		[Register ("searchWalkRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)V", "GetSearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler")]
		public virtual unsafe void SearchWalkRouteShareUrlAsyn (ShareWalkRouteQuery p0)
		{
			const string __id = "searchWalkRouteShareUrlAsyn.(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_setOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_;

		static Delegate GetSetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_Handler ()
		{
			if (cb_setOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_ == null)
				cb_setOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_);
			return cb_setOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetOnShareSearchListener. The listener
		/// handle is resolved to a managed IOnShareSearchListener, or to an invoker if Java
		/// supplied a plain Java implementation.
		/// </summary>
		static void n_SetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ShareSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnShareSearchListener (p0);
		}

		/// <summary>
		/// Installs one listener on the Java object, and passing null clears it. The events below
		/// call this same method. Calling it directly replaces the listener that event
		/// subscriptions rely on, so handlers added through the events stop receiving callbacks
		/// until the events re-register a listener.
		/// </summary>
		[Register ("setOnShareSearchListener", "(Lcom/amap/api/services/share/ShareSearch$OnShareSearchListener;)V", "GetSetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_Handler")]
		public virtual unsafe void SetOnShareSearchListener (IOnShareSearchListener p0)
		{
			const string __id = "setOnShareSearchListener.(Lcom/amap/api/services/share/ShareSearch$OnShareSearchListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is cast to Java.Lang.Object to reach its handle. A managed
			// implementation that does not derive from Java.Lang.Object fails here with
			// InvalidCastException.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Tracks the single implementor shared by all six events. It is held weakly so this
		/// wrapper does not by itself keep the implementor alive. The event accessors pass it by
		/// ref so they can create or clear it.
		/// </summary>
		WeakReference weak_implementor_SetOnShareSearchListener;

		/// <summary>
		/// A factory passed to the event helper, invoked only when no live implementor exists. It
		/// passes this ShareSearch as the sender, so every event handler receives the ShareSearch
		/// as its sender argument.
		/// </summary>
		IOnShareSearchListenerImplementor __CreateIOnShareSearchListenerImplementor ()
		{
			return new IOnShareSearchListenerImplementor (this);
		}

		/// <summary>
		/// On the first subscription to any of the six events, the helper builds an implementor,
		/// stores it in the weak reference and calls SetOnShareSearchListener with it. Later
		/// subscriptions, to this event or the others, reuse that implementor and only add the
		/// delegate.
		/// </summary>
		public event EventHandler<BusRouteShareUrlSearchedEventArgs> BusRouteShareUrlSearched {
			add {
				EventHelper.AddEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnBusRouteShareUrlSearchedHandler += value);
			}
			// Removes the delegate from the implementor. When __IsEmpty reports that all six
			// handler fields are null, the helper clears the listener on the Java side with
			// SetOnShareSearchListener(null). So unsubscribing from one event leaves the listener
			// installed while any other event still has handlers.
			remove {
				EventHelper.RemoveEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnBusRouteShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor and weak reference with the other five events. It differs only in
		/// which handler field it edits.
		/// </summary>
		public event EventHandler<DrivingRouteShareUrlSearchedEventArgs> DrivingRouteShareUrlSearched {
			add {
				EventHelper.AddEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnDrivingRouteShareUrlSearchedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnDrivingRouteShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-listener mechanism as above, applied to the location callback's handler
		/// field.
		/// </summary>
		public event EventHandler<LocationShareUrlSearchedEventArgs> LocationShareUrlSearched {
			add {
				EventHelper.AddEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnLocationShareUrlSearchedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnLocationShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-listener mechanism as above, applied to the navi callback's handler field.
		/// </summary>
		public event EventHandler<NaviShareUrlSearchedEventArgs> NaviShareUrlSearched {
			add {
				EventHelper.AddEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnNaviShareUrlSearchedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnNaviShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-listener mechanism as above, applied to the point-of-interest callback's
		/// handler field.
		/// </summary>
		public event EventHandler<PoiShareUrlSearchedEventArgs> PoiShareUrlSearched {
			add {
				EventHelper.AddEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnPoiShareUrlSearchedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnPoiShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-listener mechanism as above, applied to the walking-route callback's handler
		/// field.
		/// </summary>
		public event EventHandler<WalkRouteShareUrlSearchedEventArgs> WalkRouteShareUrlSearched {
			add {
				EventHelper.AddEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						__CreateIOnShareSearchListenerImplementor,
						SetOnShareSearchListener,
						__h => __h.OnWalkRouteShareUrlSearchedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnShareSearchListener, IOnShareSearchListenerImplementor> (
						ref weak_implementor_SetOnShareSearchListener,
						IOnShareSearchListenerImplementor.__IsEmpty,
						__v => SetOnShareSearchListener (null),
						__h => __h.OnWalkRouteShareUrlSearchedHandler -= value);
			}
		}

		/// <summary>
		/// The managed view of the Java listener interface. The Register attribute names
		/// IOnShareSearchListenerInvoker as the type used to wrap Java objects that implement it.
		/// Managed implementations must also be Java objects, as the cast in
		/// SetOnShareSearchListener requires.
		/// </summary>
		[Register ("com/amap/api/services/share/ShareSearch$OnShareSearchListener", "", "Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker")]
		public interface IOnShareSearchListener : IJavaObject, IDisposable, IJavaPeerable
		{
			/// <summary>
			/// Each callback's handler string names a static getter on the invoker type and its
			/// assembly. Renaming either one breaks registration of the callbacks for managed
			/// implementers.
			/// </summary>
			[Register ("onBusRouteShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnBusRouteShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, ObtaRel.Droid")]
			void OnBusRouteShareUrlSearched (string p0, int p1);

			[Register ("onDrivingRouteShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnDrivingRouteShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, ObtaRel.Droid")]
			void OnDrivingRouteShareUrlSearched (string p0, int p1);

			[Register ("onLocationShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnLocationShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, ObtaRel.Droid")]
			void OnLocationShareUrlSearched (string p0, int p1);

			[Register ("onNaviShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnNaviShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, ObtaRel.Droid")]
			void OnNaviShareUrlSearched (string p0, int p1);

			[Register ("onPoiShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnPoiShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, ObtaRel.Droid")]
			void OnPoiShareUrlSearched (string p0, int p1);

			[Register ("onWalkRouteShareUrlSearched", "(Ljava/lang/String;I)V", "GetOnWalkRouteShareUrlSearched_Ljava_lang_String_IHandler:Com.Amap.Api.Services.Share.ShareSearch/IOnShareSearchListenerInvoker, ObtaRel.Droid")]
			void OnWalkRouteShareUrlSearched (string p0, int p1);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener but has no managed counterpart, so
		/// managed code can call its callbacks. Each call looks up the method on the object's
		/// actual class and invokes it through JNI.
		/// </summary>
		[Register ("com/amap/api/services/share/ShareSearch$OnShareSearchListener", DoNotGenerateAcw = true)]
		internal class IOnShareSearchListenerInvoker : global::Java.Lang.Object, IOnShareSearchListener
		{
			/// <summary>
			/// Binds to the interface's Java name. java_class_ref below is therefore the interface
			/// class, used only for the instance-of check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$OnShareSearchListener", typeof (IOnShareSearchListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the other wrappers, this returns the per-instance class_ref, meaning the
			/// concrete class of the wrapped object rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference to the wrapped object's runtime class. It is filled by the
			/// constructor and released in Dispose. Method IDs for the callbacks are looked up
			/// against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed wrapper for the handle if there is one, or creates an
			/// appropriate wrapper otherwise. The transfer value decides who owns the given
			/// reference.
			/// </summary>
			public static IOnShareSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnShareSearchListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so the check happens before any wrapper state
			/// exists. A handle whose object does not implement the interface throws
			/// InvalidCastException. The message names both the object's class and the expected
			/// interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.share.ShareSearch.OnShareSearchListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference before the base class releases the object handle.
			/// Zeroing it afterwards makes a second Dispose call skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnShareSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives this constructor, and the local one is deleted right away to avoid
				// holding local references.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onBusRouteShareUrlSearched_Ljava_lang_String_I;

			static Delegate GetOnBusRouteShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onBusRouteShareUrlSearched_Ljava_lang_String_I == null)
					cb_onBusRouteShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBusRouteShareUrlSearched_Ljava_lang_String_I);
				return cb_onBusRouteShareUrlSearched_Ljava_lang_String_I;
			}

			/// <summary>
			/// Java calls this when a managed implementation's onBusRouteShareUrlSearched is
			/// invoked. The Java string is copied to a managed string without taking ownership, and
			/// the int is passed through unchanged.
			/// </summary>
			static void n_OnBusRouteShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBusRouteShareUrlSearched (p0, p1);
			}

			/// <summary>
			/// A per-instance cache of the JNI method ID. It stays zero until the first call, then
			/// is looked up once on class_ref. Each invoker instance therefore does its own lookup.
			/// </summary>
			IntPtr id_onBusRouteShareUrlSearched_Ljava_lang_String_I;

			/// <summary>
			/// Calls the Java callback with a new Java string made from p0 and the int p1. A JValue
			/// array is used directly here rather than the JniPeerMembers helpers the other
			/// wrappers use.
			/// </summary>
			public unsafe void OnBusRouteShareUrlSearched (string p0, int p1)
			{
				if (id_onBusRouteShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onBusRouteShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onBusRouteShareUrlSearched", "(Ljava/lang/String;I)V");
				// NewString creates a local reference that must be released after the call, which
				// happens at the end of this method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onBusRouteShareUrlSearched_Ljava_lang_String_I, __args);
				// Deletes the temporary string reference so repeated callbacks in a long-running
				// native frame do not build up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onDrivingRouteShareUrlSearched_Ljava_lang_String_I;

			static Delegate GetOnDrivingRouteShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onDrivingRouteShareUrlSearched_Ljava_lang_String_I == null)
					cb_onDrivingRouteShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnDrivingRouteShareUrlSearched_Ljava_lang_String_I);
				return cb_onDrivingRouteShareUrlSearched_Ljava_lang_String_I;
			}

			/// <summary>
			/// Same Java-to-managed path as the bus callback, for the driving result.
			/// </summary>
			static void n_OnDrivingRouteShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDrivingRouteShareUrlSearched (p0, p1);
			}

			IntPtr id_onDrivingRouteShareUrlSearched_Ljava_lang_String_I;

			/// <summary>
			/// Same lazy method-ID lookup, string conversion and local-reference cleanup as
			/// OnBusRouteShareUrlSearched, for the driving callback.
			/// </summary>
			public unsafe void OnDrivingRouteShareUrlSearched (string p0, int p1)
			{
				if (id_onDrivingRouteShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onDrivingRouteShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onDrivingRouteShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onDrivingRouteShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onLocationShareUrlSearched_Ljava_lang_String_I;

			static Delegate GetOnLocationShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onLocationShareUrlSearched_Ljava_lang_String_I == null)
					cb_onLocationShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnLocationShareUrlSearched_Ljava_lang_String_I);
				return cb_onLocationShareUrlSearched_Ljava_lang_String_I;
			}

			static void n_OnLocationShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLocationShareUrlSearched (p0, p1);
			}

			IntPtr id_onLocationShareUrlSearched_Ljava_lang_String_I;

			/// <summary>
			/// Same call steps as OnBusRouteShareUrlSearched, for the location callback.
			/// </summary>
			public unsafe void OnLocationShareUrlSearched (string p0, int p1)
			{
				if (id_onLocationShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onLocationShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onLocationShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onLocationShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onNaviShareUrlSearched_Ljava_lang_String_I;

			static Delegate GetOnNaviShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onNaviShareUrlSearched_Ljava_lang_String_I == null)
					cb_onNaviShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnNaviShareUrlSearched_Ljava_lang_String_I);
				return cb_onNaviShareUrlSearched_Ljava_lang_String_I;
			}

			static void n_OnNaviShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnNaviShareUrlSearched (p0, p1);
			}

			IntPtr id_onNaviShareUrlSearched_Ljava_lang_String_I;

			/// <summary>
			/// Same call steps as OnBusRouteShareUrlSearched, for the navi callback.
			/// </summary>
			public unsafe void OnNaviShareUrlSearched (string p0, int p1)
			{
				if (id_onNaviShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onNaviShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onNaviShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onNaviShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onPoiShareUrlSearched_Ljava_lang_String_I;

			static Delegate GetOnPoiShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onPoiShareUrlSearched_Ljava_lang_String_I == null)
					cb_onPoiShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnPoiShareUrlSearched_Ljava_lang_String_I);
				return cb_onPoiShareUrlSearched_Ljava_lang_String_I;
			}

			static void n_OnPoiShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPoiShareUrlSearched (p0, p1);
			}

			IntPtr id_onPoiShareUrlSearched_Ljava_lang_String_I;

			/// <summary>
			/// Same call steps as OnBusRouteShareUrlSearched, for the point-of-interest callback.
			/// </summary>
			public unsafe void OnPoiShareUrlSearched (string p0, int p1)
			{
				if (id_onPoiShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onPoiShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onPoiShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onPoiShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onWalkRouteShareUrlSearched_Ljava_lang_String_I;

			static Delegate GetOnWalkRouteShareUrlSearched_Ljava_lang_String_IHandler ()
			{
				if (cb_onWalkRouteShareUrlSearched_Ljava_lang_String_I == null)
					cb_onWalkRouteShareUrlSearched_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnWalkRouteShareUrlSearched_Ljava_lang_String_I);
				return cb_onWalkRouteShareUrlSearched_Ljava_lang_String_I;
			}

			static void n_OnWalkRouteShareUrlSearched_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IOnShareSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnWalkRouteShareUrlSearched (p0, p1);
			}

			IntPtr id_onWalkRouteShareUrlSearched_Ljava_lang_String_I;

			/// <summary>
			/// Same call steps as OnBusRouteShareUrlSearched, for the walking-route callback.
			/// </summary>
			public unsafe void OnWalkRouteShareUrlSearched (string p0, int p1)
			{
				if (id_onWalkRouteShareUrlSearched_Ljava_lang_String_I == IntPtr.Zero)
					id_onWalkRouteShareUrlSearched_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onWalkRouteShareUrlSearched", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onWalkRouteShareUrlSearched_Ljava_lang_String_I, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// An immutable carrier for one bus callback's arguments. P0 is the string and P1 is the
		/// int, both exactly as the listener received them. The other five argument classes below
		/// have the same shape.
		/// </summary>
		public class BusRouteShareUrlSearchedEventArgs : EventArgs
		{
			public BusRouteShareUrlSearchedEventArgs (string p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the driving callback's string and int, read-only once constructed.
		/// </summary>
		public class DrivingRouteShareUrlSearchedEventArgs : EventArgs
		{
			public DrivingRouteShareUrlSearchedEventArgs (string p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the location callback's string and int, read-only once constructed.
		/// </summary>
		public class LocationShareUrlSearchedEventArgs : EventArgs
		{
			public LocationShareUrlSearchedEventArgs (string p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the navi callback's string and int, read-only once constructed.
		/// </summary>
		public class NaviShareUrlSearchedEventArgs : EventArgs
		{
			public NaviShareUrlSearchedEventArgs (string p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the point-of-interest callback's string and int, read-only once constructed.
		/// </summary>
		public class PoiShareUrlSearchedEventArgs : EventArgs
		{
			public PoiShareUrlSearchedEventArgs (string p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the walking-route callback's string and int, read-only once constructed.
		/// </summary>
		public class WalkRouteShareUrlSearchedEventArgs : EventArgs
		{
			public WalkRouteShareUrlSearchedEventArgs (string p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// The managed listener behind the six events, backed by a Java class with the registered
		/// name. Java calls reach its methods, and each method raises the matching handler field,
		/// if any is set, with the stored sender.
		/// </summary>
		[Register ("mono/com/amap/api/services/share/ShareSearch_OnShareSearchListenerImplementor")]
		internal sealed class IOnShareSearchListenerImplementor : global::Java.Lang.Object, IOnShareSearchListener
		{
			object sender;

			/// <summary>
			/// Creates the backing Java object through its no-argument constructor before the
			/// managed fields are set. The local reference returned by StartCreateInstance is
			/// handed to this wrapper.
			/// </summary>
			public IOnShareSearchListenerImplementor (object sender)
				: base (JNIEnv.StartCreateInstance ("mono/com/amap/api/services/share/ShareSearch_OnShareSearchListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Stores the object that handlers will see as sender. The events pass in the
				// owning ShareSearch.
				this.sender = sender;
			}

			/// <summary>
			/// Public so the event accessors in ShareSearch can add and remove delegates directly.
			/// __IsEmpty also reads it.
			/// </summary>
			public EventHandler<BusRouteShareUrlSearchedEventArgs> OnBusRouteShareUrlSearchedHandler;

			public void OnBusRouteShareUrlSearched (string p0, int p1)
			{
				// Copying the field into a local first means a handler removed on another thread
				// between the check and the call cannot leave a null delegate to invoke.
				var __h = OnBusRouteShareUrlSearchedHandler;
				// With no subscribers the callback is dropped. No arguments object is created and
				// nothing is queued for later.
				if (__h != null)
					__h (sender, new BusRouteShareUrlSearchedEventArgs (p0, p1));
			}

			public EventHandler<DrivingRouteShareUrlSearchedEventArgs> OnDrivingRouteShareUrlSearchedHandler;

			public void OnDrivingRouteShareUrlSearched (string p0, int p1)
			{
				// The same copy-then-check pattern as the bus callback, for driving results.
				var __h = OnDrivingRouteShareUrlSearchedHandler;
				if (__h != null)
					__h (sender, new DrivingRouteShareUrlSearchedEventArgs (p0, p1));
			}

			public EventHandler<LocationShareUrlSearchedEventArgs> OnLocationShareUrlSearchedHandler;

			public void OnLocationShareUrlSearched (string p0, int p1)
			{
				// The same copy-then-check pattern, for location results.
				var __h = OnLocationShareUrlSearchedHandler;
				if (__h != null)
					__h (sender, new LocationShareUrlSearchedEventArgs (p0, p1));
			}

			public EventHandler<NaviShareUrlSearchedEventArgs> OnNaviShareUrlSearchedHandler;

			public void OnNaviShareUrlSearched (string p0, int p1)
			{
				// The same copy-then-check pattern, for navi results.
				var __h = OnNaviShareUrlSearchedHandler;
				if (__h != null)
					__h (sender, new NaviShareUrlSearchedEventArgs (p0, p1));
			}

			public EventHandler<PoiShareUrlSearchedEventArgs> OnPoiShareUrlSearchedHandler;

			public void OnPoiShareUrlSearched (string p0, int p1)
			{
				// The same copy-then-check pattern, for point-of-interest results.
				var __h = OnPoiShareUrlSearchedHandler;
				if (__h != null)
					__h (sender, new PoiShareUrlSearchedEventArgs (p0, p1));
			}

			public EventHandler<WalkRouteShareUrlSearchedEventArgs> OnWalkRouteShareUrlSearchedHandler;

			public void OnWalkRouteShareUrlSearched (string p0, int p1)
			{
				// The same copy-then-check pattern, for walking-route results.
				var __h = OnWalkRouteShareUrlSearchedHandler;
				if (__h != null)
					__h (sender, new WalkRouteShareUrlSearchedEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true only when all six handler fields are null. The remove accessors use
			/// this result to decide when to detach the listener from Java. A new handler field
			/// added later must also be added to this check, or the listener could be cleared while
			/// that handler is still subscribed.
			/// </summary>
			internal static bool __IsEmpty (IOnShareSearchListenerImplementor value)
			{
				return value.OnBusRouteShareUrlSearchedHandler == null && value.OnDrivingRouteShareUrlSearchedHandler == null && value.OnLocationShareUrlSearchedHandler == null && value.OnNaviShareUrlSearchedHandler == null && value.OnPoiShareUrlSearchedHandler == null && value.OnWalkRouteShareUrlSearchedHandler == null;
			}
		}

		/// <summary>
		/// Wraps the Java bus-route query. It holds a ShareFromAndTo and an int mode that the Java
		/// side supplies back through its getters.
		/// </summary>
		[Register ("com/amap/api/services/share/ShareSearch$ShareBusRouteQuery", DoNotGenerateAcw = true)]
		public class ShareBusRouteQuery : global::Java.Lang.Object
		{
			/// <summary>
			/// Each nested wrapper has its own peer-members cache, keyed by the Java name with the
			/// $ nested-class separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareBusRouteQuery", typeof (ShareBusRouteQuery));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ShareBusRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds the Java query from a from-and-to pair and an int. The int is passed
			/// unchecked, and the Bus constants above are plain ints that fit this parameter. A
			/// null pair becomes a null Java reference.
			/// </summary>
			[Register (".ctor", "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V", "")]
			public unsafe ShareBusRouteQuery (ShareFromAndTo p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V";

				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				GC.KeepAlive (p0);
			}

			static Delegate cb_getBusMode;

			static Delegate GetGetBusModeHandler ()
			{
				if (cb_getBusMode == null)
					cb_getBusMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBusMode);
				return cb_getBusMode;
			}

			/// <summary>
			/// Java calls this for a managed subclass that overrides BusMode. The int returned
			/// needs no conversion.
			/// </summary>
			static int n_GetBusMode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareBusRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BusMode;
			}

			/// <summary>
			/// Reads the mode from Java on every access. Nothing is cached on the managed side, so
			/// it reflects the Java object's current state.
			/// </summary>
			public virtual unsafe int BusMode {
				[Register ("getBusMode", "()I", "GetGetBusModeHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getBusMode.()I", this, null);
				}
			}

			static Delegate cb_getShareFromAndTo;

			static Delegate GetGetShareFromAndToHandler ()
			{
				if (cb_getShareFromAndTo == null)
					cb_getShareFromAndTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShareFromAndTo);
				return cb_getShareFromAndTo;
			}

			/// <summary>
			/// Returns a new local reference to the Java object behind the managed value. A null
			/// value becomes a null reference.
			/// </summary>
			static IntPtr n_GetShareFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareBusRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ShareFromAndTo);
			}

			/// <summary>
			/// GetObject with TransferLocalRef reuses a live wrapper for the same Java object if
			/// there is one and releases the returned local reference. A null Java result gives
			/// null.
			/// </summary>
			public virtual unsafe ShareFromAndTo ShareFromAndTo {
				[Register ("getShareFromAndTo", "()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", "GetGetShareFromAndToHandler")]
				get {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getShareFromAndTo.()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", this, null);
					return global::Java.Lang.Object.GetObject<ShareFromAndTo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Has the same shape as ShareBusRouteQuery but binds a different Java class. Its int is
		/// read back through DrivingMode.
		/// </summary>
		[Register ("com/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery", DoNotGenerateAcw = true)]
		public class ShareDrivingRouteQuery : global::Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery", typeof (ShareDrivingRouteQuery));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ShareDrivingRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Takes a from-and-to pair and an int. The Driving constants fit this int, but any
			/// value is passed through unchanged.
			/// </summary>
			[Register (".ctor", "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V", "")]
			public unsafe ShareDrivingRouteQuery (ShareFromAndTo p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V";

				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				GC.KeepAlive (p0);
			}

			static Delegate cb_getDrivingMode;

			static Delegate GetGetDrivingModeHandler ()
			{
				if (cb_getDrivingMode == null)
					cb_getDrivingMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDrivingMode);
				return cb_getDrivingMode;
			}

			static int n_GetDrivingMode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareDrivingRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DrivingMode;
			}

			/// <summary>
			/// Read fresh from Java on each access, exactly like BusMode.
			/// </summary>
			public virtual unsafe int DrivingMode {
				[Register ("getDrivingMode", "()I", "GetGetDrivingModeHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getDrivingMode.()I", this, null);
				}
			}

			static Delegate cb_getShareFromAndTo;

			static Delegate GetGetShareFromAndToHandler ()
			{
				if (cb_getShareFromAndTo == null)
					cb_getShareFromAndTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShareFromAndTo);
				return cb_getShareFromAndTo;
			}

			static IntPtr n_GetShareFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareDrivingRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ShareFromAndTo);
			}

			/// <summary>
			/// The endpoints are reached through getShareFromAndTo here, which is the same Java
			/// method name the bus and walk queries use.
			/// </summary>
			public virtual unsafe ShareFromAndTo ShareFromAndTo {
				[Register ("getShareFromAndTo", "()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", "GetGetShareFromAndToHandler")]
				get {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getShareFromAndTo.()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", this, null);
					return global::Java.Lang.Object.GetObject<ShareFromAndTo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Holds a start point and an end point as LatLonPoint objects, plus optional display names
		/// that managed code can change. The points have getters only in this wrapper.
		/// </summary>
		[Register ("com/amap/api/services/share/ShareSearch$ShareFromAndTo", DoNotGenerateAcw = true)]
		public class ShareFromAndTo : global::Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareFromAndTo", typeof (ShareFromAndTo));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ShareFromAndTo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Takes the start and end points in that order, and either may be null. Both managed
			/// point wrappers are kept alive until the constructor call returns.
			/// </summary>
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", "")]
			public unsafe ShareFromAndTo (global::Com.Amap.Api.Services.Core.LatLonPoint p0, global::Com.Amap.Api.Services.Core.LatLonPoint p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V";

				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}

			static Delegate cb_getFrom;

			static Delegate GetGetFromHandler ()
			{
				if (cb_getFrom == null)
					cb_getFrom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrom);
				return cb_getFrom;
			}

			/// <summary>
			/// Java calls this for a managed override of From. The returned point is handed back as
			/// a new local reference.
			/// </summary>
			static IntPtr n_GetFrom (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.From);
			}

			/// <summary>
			/// Each read asks Java for the start point. The wrapper is not stored here, so two
			/// reads can return the same or different managed instances depending on whether one is
			/// still registered.
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint From {
				[Register ("getFrom", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetFromHandler")]
				get {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFrom.()Lcom/amap/api/services/core/LatLonPoint;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getFromName;

			static Delegate GetGetFromNameHandler ()
			{
				if (cb_getFromName == null)
					cb_getFromName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromName);
				return cb_getFromName;
			}

			static IntPtr n_GetFromName (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.FromName);
			}

			static Delegate cb_setFromName_Ljava_lang_String_;

			static Delegate GetSetFromName_Ljava_lang_String_Handler ()
			{
				if (cb_setFromName_Ljava_lang_String_ == null)
					cb_setFromName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFromName_Ljava_lang_String_);
				return cb_setFromName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for a managed override of the FromName setter. The incoming Java
			/// string is copied, and its reference stays with the caller.
			/// </summary>
			static void n_SetFromName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				__this.FromName = value;
			}

			/// <summary>
			/// The getter converts the Java string and releases the returned reference. The setter
			/// sends a new Java string, and a null managed value is passed through as null.
			/// </summary>
			public virtual unsafe string FromName {
				[Register ("getFromName", "()Ljava/lang/String;", "GetGetFromNameHandler")]
				get {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFromName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setFromName", "(Ljava/lang/String;)V", "GetSetFromName_Ljava_lang_String_Handler")]
				set {
					// The temporary Java string is created before the try block so the finally can
					// always release it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setFromName.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_getTo;

			static Delegate GetGetToHandler ()
			{
				if (cb_getTo == null)
					cb_getTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTo);
				return cb_getTo;
			}

			static IntPtr n_GetTo (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.To);
			}

			/// <summary>
			/// Reads the end point from Java on each access, with the same wrapper reuse and null
			/// rules as From.
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint To {
				[Register ("getTo", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetToHandler")]
				get {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTo.()Lcom/amap/api/services/core/LatLonPoint;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getToName;

			static Delegate GetGetToNameHandler ()
			{
				if (cb_getToName == null)
					cb_getToName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToName);
				return cb_getToName;
			}

			static IntPtr n_GetToName (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToName);
			}

			static Delegate cb_setToName_Ljava_lang_String_;

			static Delegate GetSetToName_Ljava_lang_String_Handler ()
			{
				if (cb_setToName_Ljava_lang_String_ == null)
					cb_setToName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetToName_Ljava_lang_String_);
				return cb_setToName_Ljava_lang_String_;
			}

			static void n_SetToName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareFromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				__this.ToName = value;
			}

			/// <summary>
			/// Mirrors FromName for the end point's name, including releasing the temporary string
			/// in a finally block.
			/// </summary>
			public virtual unsafe string ToName {
				[Register ("getToName", "()Ljava/lang/String;", "GetGetToNameHandler")]
				get {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getToName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setToName", "(Ljava/lang/String;)V", "GetSetToName_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setToName.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		/// <summary>
		/// The navigation query. Its endpoints getter is named getFromAndTo, unlike the bus,
		/// driving and walk queries, which use getShareFromAndTo. Code written against those three
		/// will not find ShareFromAndTo on this type.
		/// </summary>
		[Register ("com/amap/api/services/share/ShareSearch$ShareNaviQuery", DoNotGenerateAcw = true)]
		public class ShareNaviQuery : global::Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareNaviQuery", typeof (ShareNaviQuery));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ShareNaviQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Takes a from-and-to pair and an int. The Navi constants fit this int and share their
			/// values with the Driving set.
			/// </summary>
			[Register (".ctor", "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V", "")]
			public unsafe ShareNaviQuery (ShareFromAndTo p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V";

				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				GC.KeepAlive (p0);
			}

			static Delegate cb_getFromAndTo;

			static Delegate GetGetFromAndToHandler ()
			{
				if (cb_getFromAndTo == null)
					cb_getFromAndTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromAndTo);
				return cb_getFromAndTo;
			}

			static IntPtr n_GetFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareNaviQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FromAndTo);
			}

			/// <summary>
			/// Returns the pair through getFromAndTo. Ownership and null handling are the same as
			/// ShareFromAndTo on the other queries.
			/// </summary>
			public virtual unsafe ShareFromAndTo FromAndTo {
				[Register ("getFromAndTo", "()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", "GetGetFromAndToHandler")]
				get {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFromAndTo.()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", this, null);
					return global::Java.Lang.Object.GetObject<ShareFromAndTo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getNaviMode;

			static Delegate GetGetNaviModeHandler ()
			{
				if (cb_getNaviMode == null)
					cb_getNaviMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNaviMode);
				return cb_getNaviMode;
			}

			static int n_GetNaviMode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareNaviQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.NaviMode;
			}

			/// <summary>
			/// Read fresh from Java on each access. No walk, bus or driving mode applies to this
			/// type.
			/// </summary>
			public virtual unsafe int NaviMode {
				[Register ("getNaviMode", "()I", "GetGetNaviModeHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getNaviMode.()I", this, null);
				}
			}
		}

		/// <summary>
		/// The walking-route query. It has the same shape as the bus and driving queries, and its
		/// int is read back through WalkMode. No walk-mode constants are declared in this class.
		/// </summary>
		[Register ("com/amap/api/services/share/ShareSearch$ShareWalkRouteQuery", DoNotGenerateAcw = true)]
		public class ShareWalkRouteQuery : global::Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/share/ShareSearch$ShareWalkRouteQuery", typeof (ShareWalkRouteQuery));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ShareWalkRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Takes a from-and-to pair and an int. Since no Walk constants exist here, callers
			/// supply the int value themselves.
			/// </summary>
			[Register (".ctor", "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V", "")]
			public unsafe ShareWalkRouteQuery (ShareFromAndTo p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;I)V";

				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				GC.KeepAlive (p0);
			}

			static Delegate cb_getShareFromAndTo;

			static Delegate GetGetShareFromAndToHandler ()
			{
				if (cb_getShareFromAndTo == null)
					cb_getShareFromAndTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShareFromAndTo);
				return cb_getShareFromAndTo;
			}

			static IntPtr n_GetShareFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareWalkRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ShareFromAndTo);
			}

			public virtual unsafe ShareFromAndTo ShareFromAndTo {
				[Register ("getShareFromAndTo", "()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", "GetGetShareFromAndToHandler")]
				get {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getShareFromAndTo.()Lcom/amap/api/services/share/ShareSearch$ShareFromAndTo;", this, null);
					return global::Java.Lang.Object.GetObject<ShareFromAndTo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getWalkMode;

			static Delegate GetGetWalkModeHandler ()
			{
				if (cb_getWalkMode == null)
					cb_getWalkMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWalkMode);
				return cb_getWalkMode;
			}

			static int n_GetWalkMode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ShareWalkRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.WalkMode;
			}

			/// <summary>
			/// Reads the walk mode from Java each time, with no managed caching, like the other
			/// mode getters.
			/// </summary>
			public virtual unsafe int WalkMode {
				[Register ("getWalkMode", "()I", "GetGetWalkModeHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getWalkMode.()I", this, null);
				}
			}
		}
	}
}
