/*
 * Wraps the Java TruckRouteQuery class: a query built from a FromAndTo, an int, a list of points
 * and a second int. Its mode and truck properties (axis, height, load, size, weight, width) can be
 * read and set, and it also exposes pass-point state, cloning and the static CREATOR used to
 * rebuild instances from a Parcel. Every accessor makes one JNI call through the shared _members
 * table using a name-and-signature id, so the managed side caches no values. Each accessor has a
 * static cb_ field, a Get…Handler that fills it once, and an n_ method that Java reaches when a
 * managed subclass overrides the member.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	public partial class RouteSearch : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']"
		[Register ("com/amap/api/services/route/RouteSearch$TruckRouteQuery", DoNotGenerateAcw=true)]
		public partial class TruckRouteQuery : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.ICloneable {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				// Each get reads the Java static field anew and takes over the local reference it
				// returns. The value is the Java Parcelable.Creator for this class, typed as the
				// managed creator interface.
				get {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is the raw JNI class handle from the peer table, for code in this assembly that
			/// calls JNIEnv directly on this Java class. The handle belongs to the table and must
			/// not be deleted.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Every member here reaches Java through this table. Returning it is how the runtime
			/// finds the class and method IDs for TruckRouteQuery, not those of Java.Lang.Object.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Marks where dispatch stops being virtual. A managed subclass calling base then lands
			/// in the Java TruckRouteQuery code and does not loop back into its own override.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor when it wraps a TruckRouteQuery handle coming from
			/// Java, for example the one Clone returns.
			/// </summary>
			protected TruckRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/constructor[@name='RouteSearch.TruckRouteQuery' and count(parameter)=4 and parameter[1][@type='com.amap.api.services.route.RouteSearch.FromAndTo'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;com.amap.api.services.core.LatLonPoint&gt;'] and parameter[4][@type='int']]"
			[Register (".ctor", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;I)V", "")]
			public unsafe TruckRouteQuery (global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo p0, int p1, global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when a Java-side construction has already bound
				// this peer.
				if (Handle != IntPtr.Zero)
					return;

				// Converts the managed list into a Java List local reference, and a null p2 gives
				// a null handle. Unless p2 is already a Java-backed list, its elements are copied
				// into a new Java list, so later changes to p2 do not reach the Java query.
				IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (p2);
				// The try ensures the temporary list reference is released even when creating or
				// constructing the Java object throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// Slots must follow the JNI signature order: FromAndTo, int, List, int. For
					// example, new TruckRouteQuery(ft, 1, points, 2) fills slots 0 to 3 with ft's
					// handle, 1, the list handle and 2.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (p3);
					// Creation is split around SetHandle so the wrapper owns the new Java object
					// before its constructor body runs. Any callback from that constructor then
					// finds this peer.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;ILjava/util/List;I)V", this, __args);
				} finally {
					// Only the temporary local reference is deleted. If the Java query kept the
					// list, the list itself stays alive on the Java side.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					// p0 and p2 stay reachable until every JNI call above has returned, on both
					// the normal and the throwing path.
					GC.KeepAlive (p0);
					GC.KeepAlive (p2);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/constructor[@name='RouteSearch.TruckRouteQuery' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
			protected unsafe TruckRouteQuery (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Rebuilds a query from a Parcel. It is protected, so subclasses call it directly
				// and the runtime reaches it by reflection; the same early return applies when the
				// Java object already exists.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null reference; what happens then is
				// decided by the Java constructor.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);

				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Connector delegate for getFromAndTo. It stays null until GetGetFromAndToHandler
			/// first runs and is then shared by every instance.
			/// </summary>
			static Delegate cb_getFromAndTo;
#pragma warning disable 1591

			/// <summary>
			/// Each read returns a wrapper for the FromAndTo that Java holds at that moment, or
			/// null when Java returns null.
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo FromAndTo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='getFromAndTo' and count(parameter)=0]"
				[Register ("getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetGetFromAndToHandler")]
				get {
					const string __id = "getFromAndTo.()Lcom/amap/api/services/route/RouteSearch$FromAndTo;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning restore 1591

			/// <summary>
			/// JNINativeWrapper.CreateDelegate wraps n_GetFromAndTo so that a managed exception
			/// becomes a pending Java exception instead of crossing the JNI boundary unhandled.
			/// </summary>
			static Delegate GetGetFromAndToHandler ()
			{
				if (cb_getFromAndTo == null)
					cb_getFromAndTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromAndTo);
				return cb_getFromAndTo;
			}

			/// <summary>
			/// Runs on a Java call to getFromAndTo when the managed peer overrides FromAndTo. It
			/// reads the property through the peer and returns a new local reference for Java to
			/// own.
			/// </summary>
			static IntPtr n_GetFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FromAndTo);
			}

			static Delegate cb_hasPassPoint;
#pragma warning disable 1591

			/// <summary>
			/// Java computes the answer from the query's own state; nothing is worked out on the
			/// managed side.
			/// </summary>
			public virtual unsafe bool HasPassPoint {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='hasPassPoint' and count(parameter)=0]"
				[Register ("hasPassPoint", "()Z", "GetHasPassPointHandler")]
				get {
					const string __id = "hasPassPoint.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

#pragma warning restore 1591

			static Delegate GetHasPassPointHandler ()
			{
				if (cb_hasPassPoint == null)
					cb_hasPassPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPassPoint);
				return cb_hasPassPoint;
			}

			/// <summary>
			/// native__this is looked up without taking ownership, and the bool result crosses back
			/// through the Func signature cached above.
			/// </summary>
			static bool n_HasPassPoint (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasPassPoint;
			}

			static Delegate cb_getMode;
#pragma warning disable 1591

			/// <summary>
			/// Getter and setter each make one JNI call. The setter sends value unchanged, so any
			/// range checking is left to Java.
			/// </summary>
			public virtual unsafe int Mode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='getMode' and count(parameter)=0]"
				[Register ("getMode", "()I", "GetGetModeHandler")]
				get {
					const string __id = "getMode.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='setMode' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setMode", "(I)V", "GetSetMode_IHandler")]
				set {
					const string __id = "setMode.(I)V";
					// A one-slot stack buffer holds the int argument. stackalloc memory lasts
					// until the setter returns, which is after the synchronous JNI call has
					// finished.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetModeHandler ()
			{
				if (cb_getMode == null)
					cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMode);
				return cb_getMode;
			}

			static int n_GetMode (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Mode;
			}

			/// <summary>
			/// The setter has its own cached delegate, separate from the getter's, because Java
			/// registers getMode and setMode as distinct methods.
			/// </summary>
			static Delegate cb_setMode_I;

			static Delegate GetSetMode_IHandler ()
			{
				if (cb_setMode_I == null)
					cb_setMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMode_I);
				return cb_setMode_I;
			}

			static void n_SetMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// A Java call to setMode on an overriding subclass is routed through the managed
				// Mode setter, so an override of the setter also sees writes that start in Java.
				global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Mode = p0;
			}

			static Delegate cb_getPassedPointStr;
#pragma warning disable 1591

			/// <summary>
			/// Read-only string. JNIEnv.GetString copies the Java string into a .NET string, frees
			/// the local reference, and turns a Java null into null.
			/// </summary>
			public virtual unsafe string PassedPointStr {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='getPassedPointStr' and count(parameter)=0]"
				[Register ("getPassedPointStr", "()Ljava/lang/String;", "GetGetPassedPointStrHandler")]
				get {
					const string __id = "getPassedPointStr.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetPassedPointStrHandler ()
			{
				if (cb_getPassedPointStr == null)
					cb_getPassedPointStr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassedPointStr);
				return cb_getPassedPointStr;
			}

			static IntPtr n_GetPassedPointStr (IntPtr jnienv, IntPtr native__this)
			{
				// NewString makes a fresh Java string local reference for the Java caller, and a
				// null managed string yields a null handle.
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PassedPointStr);
			}

			static Delegate cb_getTruckAxis;
#pragma warning disable 1591

			/// <summary>
			/// The value travels as a JNI float with no conversion or rounding on the managed side.
			/// For example, setting 2.5f sends 2.5f, and a later get returns whatever Java stored.
			/// </summary>
			public virtual unsafe float TruckAxis {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='getTruckAxis' and count(parameter)=0]"
				[Register ("getTruckAxis", "()F", "GetGetTruckAxisHandler")]
				get {
					const string __id = "getTruckAxis.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='setTruckAxis' and count(parameter)=1 and parameter[1][@type='float']]"
				[Register ("setTruckAxis", "(F)V", "GetSetTruckAxis_FHandler")]
				set {
					const string __id = "setTruckAxis.(F)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetTruckAxisHandler ()
			{
				if (cb_getTruckAxis == null)
					cb_getTruckAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTruckAxis);
				return cb_getTruckAxis;
			}

			static float n_GetTruckAxis (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckAxis;
			}

			static Delegate cb_setTruckAxis_F;

			static Delegate GetSetTruckAxis_FHandler ()
			{
				if (cb_setTruckAxis_F == null)
					cb_setTruckAxis_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTruckAxis_F);
				return cb_setTruckAxis_F;
			}

			static void n_SetTruckAxis_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// Writes from Java to setTruckAxis on an overriding subclass go through the
				// managed TruckAxis setter.
				global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckAxis = p0;
			}

			static Delegate cb_getTruckHeight;
#pragma warning disable 1591

			/// <summary>
			/// Same float round trip as TruckAxis. Nothing is checked here, so negative or NaN
			/// values reach Java unchanged.
			/// </summary>
			public virtual unsafe float TruckHeight {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='getTruckHeight' and count(parameter)=0]"
				[Register ("getTruckHeight", "()F", "GetGetTruckHeightHandler")]
				get {
					const string __id = "getTruckHeight.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='setTruckHeight' and count(parameter)=1 and parameter[1][@type='float']]"
				[Register ("setTruckHeight", "(F)V", "GetSetTruckHeight_FHandler")]
				set {
					const string __id = "setTruckHeight.(F)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetTruckHeightHandler ()
			{
				if (cb_getTruckHeight == null)
					cb_getTruckHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTruckHeight);
				return cb_getTruckHeight;
			}

			static float n_GetTruckHeight (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckHeight;
			}

			static Delegate cb_setTruckHeight_F;

			static Delegate GetSetTruckHeight_FHandler ()
			{
				if (cb_setTruckHeight_F == null)
					cb_setTruckHeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTruckHeight_F);
				return cb_setTruckHeight_F;
			}

			static void n_SetTruckHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckHeight = p0;
			}

			static Delegate cb_getTruckLoad;
#pragma warning disable 1591

			/// <summary>
			/// Another float forwarded in both directions. Each get asks Java again, so a value set
			/// through Java code is seen on the next read.
			/// </summary>
			public virtual unsafe float TruckLoad {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='getTruckLoad' and count(parameter)=0]"
				[Register ("getTruckLoad", "()F", "GetGetTruckLoadHandler")]
				get {
					const string __id = "getTruckLoad.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='setTruckLoad' and count(parameter)=1 and parameter[1][@type='float']]"
				[Register ("setTruckLoad", "(F)V", "GetSetTruckLoad_FHandler")]
				set {
					const string __id = "setTruckLoad.(F)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetTruckLoadHandler ()
			{
				if (cb_getTruckLoad == null)
					cb_getTruckLoad = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTruckLoad);
				return cb_getTruckLoad;
			}

			static float n_GetTruckLoad (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckLoad;
			}

			static Delegate cb_setTruckLoad_F;

			static Delegate GetSetTruckLoad_FHandler ()
			{
				if (cb_setTruckLoad_F == null)
					cb_setTruckLoad_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTruckLoad_F);
				return cb_setTruckLoad_F;
			}

			static void n_SetTruckLoad_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckLoad = p0;
			}

			static Delegate cb_getTruckSize;
#pragma warning disable 1591

			/// <summary>
			/// An int, unlike the float dimensions around it. Java defines which values are
			/// meaningful.
			/// </summary>
			public virtual unsafe int TruckSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='getTruckSize' and count(parameter)=0]"
				[Register ("getTruckSize", "()I", "GetGetTruckSizeHandler")]
				get {
					const string __id = "getTruckSize.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='setTruckSize' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setTruckSize", "(I)V", "GetSetTruckSize_IHandler")]
				set {
					const string __id = "setTruckSize.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The setter is fire-and-forget from the managed side. An exception thrown by
					// Java's setTruckSize surfaces from this call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetTruckSizeHandler ()
			{
				if (cb_getTruckSize == null)
					cb_getTruckSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTruckSize);
				return cb_getTruckSize;
			}

			static int n_GetTruckSize (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckSize;
			}

			static Delegate cb_setTruckSize_I;

			static Delegate GetSetTruckSize_IHandler ()
			{
				if (cb_setTruckSize_I == null)
					cb_setTruckSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTruckSize_I);
				return cb_setTruckSize_I;
			}

			static void n_SetTruckSize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckSize = p0;
			}

			static Delegate cb_getTruckWeight;
#pragma warning disable 1591

			/// <summary>
			/// Float forwarded to getTruckWeight and setTruckWeight, following the same pattern as
			/// the other truck dimensions.
			/// </summary>
			public virtual unsafe float TruckWeight {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='getTruckWeight' and count(parameter)=0]"
				[Register ("getTruckWeight", "()F", "GetGetTruckWeightHandler")]
				get {
					const string __id = "getTruckWeight.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='setTruckWeight' and count(parameter)=1 and parameter[1][@type='float']]"
				[Register ("setTruckWeight", "(F)V", "GetSetTruckWeight_FHandler")]
				set {
					const string __id = "setTruckWeight.(F)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetTruckWeightHandler ()
			{
				if (cb_getTruckWeight == null)
					cb_getTruckWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTruckWeight);
				return cb_getTruckWeight;
			}

			static float n_GetTruckWeight (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckWeight;
			}

			static Delegate cb_setTruckWeight_F;

			static Delegate GetSetTruckWeight_FHandler ()
			{
				if (cb_setTruckWeight_F == null)
					cb_setTruckWeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTruckWeight_F);
				return cb_setTruckWeight_F;
			}

			static void n_SetTruckWeight_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckWeight = p0;
			}

			static Delegate cb_getTruckWidth;
#pragma warning disable 1591

			/// <summary>
			/// Float forwarded to getTruckWidth and setTruckWidth. The cached delegates below let
			/// Java reach a managed override of either accessor.
			/// </summary>
			public virtual unsafe float TruckWidth {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='getTruckWidth' and count(parameter)=0]"
				[Register ("getTruckWidth", "()F", "GetGetTruckWidthHandler")]
				get {
					const string __id = "getTruckWidth.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='setTruckWidth' and count(parameter)=1 and parameter[1][@type='float']]"
				[Register ("setTruckWidth", "(F)V", "GetSetTruckWidth_FHandler")]
				set {
					const string __id = "setTruckWidth.(F)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetTruckWidthHandler ()
			{
				if (cb_getTruckWidth == null)
					cb_getTruckWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTruckWidth);
				return cb_getTruckWidth;
			}

			static float n_GetTruckWidth (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckWidth;
			}

			static Delegate cb_setTruckWidth_F;

			static Delegate GetSetTruckWidth_FHandler ()
			{
				if (cb_setTruckWidth_F == null)
					cb_setTruckWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTruckWidth_F);
				return cb_setTruckWidth_F;
			}

			static void n_SetTruckWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TruckWidth = p0;
			}

			/// <summary>
			/// Connector delegate for clone, shared by all instances once created.
			/// </summary>
			static Delegate cb_clone;
#pragma warning disable 1591

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.TruckRouteQuery']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery Clone ()
			{
				const string __id = "clone.()Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned handle becomes a new TruckRouteQuery wrapper for the new Java
				// object, distinct from this wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning restore 1591

			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
				return cb_clone;
			}

			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				// The managed Clone result goes back to Java as a new local reference; a null
				// result becomes a null handle.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<RouteSearch.TruckRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clone ());
			}

			/// <summary>
			/// Static slot for a describeContents connector delegate, shared across all instances
			/// like the other cb_ fields.
			/// </summary>
			static Delegate cb_describeContents;

			/// <summary>
			/// Static slot for a writeToParcel connector delegate, following the same naming as the
			/// other cb_ fields.
			/// </summary>
			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		}

	}
}
