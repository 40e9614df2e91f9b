/*
 * Wraps the Java RideRouteQuery class so managed code can build a query from a FromAndTo, read its
 * FromAndTo and Mode, clone it and write it into a Parcel. Every public member forwards through
 * the static _members table to the Java method named in its id string, then turns any returned
 * handle back into a managed wrapper. Each member also has a static Get…Handler that builds and
 * caches a delegate to its n_ method. When Java calls that method on an object whose managed type
 * overrides it, the n_ method finds the managed peer and forwards the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	public partial class RouteSearch : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']"
		[Register ("com/amap/api/services/route/RouteSearch$RideRouteQuery", DoNotGenerateAcw=true)]
		public partial class RideRouteQuery : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.ICloneable {
			/// <summary>
			/// All instance calls and the constructor below look up their Java methods in this
			/// table by name-and-signature strings.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$RideRouteQuery", typeof (RouteSearch.RideRouteQuery));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/constructor[@name='RouteSearch.RideRouteQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.FromAndTo']]"
			[Register (".ctor", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;)V", "")]
			public unsafe RideRouteQuery (global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java-side construction may already have created the Java object and bound this
				// peer to it. In that case Handle is set, and creating a second Java object here
				// would detach the peer from the first, so the constructor returns.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 reaches Java as a null reference instead of failing here. The Java
				// constructor decides whether to accept it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				// StartCreateInstance and FinishCreateInstance together create and construct the
				// Java object. Splitting them lets SetHandle bind this wrapper in between, so the
				// peer already exists if the Java constructor calls back into managed code.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;)V", GetType (), __args);

				// TransferLocalRef hands the local reference to this wrapper, which keeps its own
				// reference and deletes the local one. __r.Handle must not be deleted again.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;)V", this, __args);
				// Keeps p0 reachable until here, so the handle copied into __args cannot be
				// released by a finalizer while the JNI calls still use it.
				GC.KeepAlive (p0);
			}

#pragma warning disable 1591

			/// <summary>
			/// Nothing is cached: each read makes a JNI call and returns the wrapper found or made
			/// for the returned handle, or null when Java returns null.
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo FromAndTo {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/method[@name='getFromAndTo' and count(parameter)=0]"
				[Register ("getFromAndTo", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetGetFromAndToHandler")]
				get {
					const string __id = "getFromAndTo.()Lcom/amap/api/services/route/RouteSearch$FromAndTo;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning restore 1591

			/// <summary>
			/// The getter's Register attribute names this method. The runtime calls it when it
			/// registers a managed override with Java, and the static field lets later
			/// registrations reuse the same delegate.
			/// </summary>
			static Delegate GetGetFromAndToHandler ()
			{
				if (cb_getFromAndTo == null)
					cb_getFromAndTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromAndTo);
				return cb_getFromAndTo;
			}

			/// <summary>
			/// Runs when Java calls getFromAndTo on an object whose managed peer overrides
			/// FromAndTo. The peer is looked up with DoNotTransfer because native__this belongs to
			/// the calling Java frame. The result goes back as a new local reference that Java then
			/// owns.
			/// </summary>
			static IntPtr n_GetFromAndTo (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<RouteSearch.RideRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FromAndTo);
			}

#pragma warning disable 1591

			/// <summary>
			/// Getter only. Each read makes one JNI call and returns Java's int unchanged.
			/// </summary>
			public virtual unsafe int Mode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/method[@name='getMode' and count(parameter)=0]"
				[Register ("getMode", "()I", "GetGetModeHandler")]
				get {
					const string __id = "getMode.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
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
				return global::Java.Lang.Object.GetObject<RouteSearch.RideRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Mode;
			}

#pragma warning disable 1591

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery Clone ()
			{
				// Calls Java's clone, which per its signature returns a RideRouteQuery, and wraps
				// the resulting Java object. The copy is whatever the Java class produces, not a
				// managed copy of this wrapper.
				const string __id = "clone.()Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
				// The clone goes back to Java as a new local reference; a null clone becomes a
				// null handle.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<RouteSearch.RideRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clone ());
			}

#pragma warning disable 1591

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

#pragma warning restore 1591

			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
				return cb_describeContents;
			}

			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<RouteSearch.RideRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents ();
			}

#pragma warning disable 1591

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum is sent as its int value, so any combination of
				// ParcelableWriteFlags bits reaches Java as is.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// p0 stays alive until Java has finished writing into the parcel through its
				// handle.
				GC.KeepAlive (p0);
			}

#pragma warning restore 1591

			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
			{
				// Both Java arguments are viewed without taking ownership, since their references
				// belong to the Java caller. The int is then cast back to the flags enum before
				// the managed override runs.
				global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery __this = global::Java.Lang.Object.GetObject<RouteSearch.RideRouteQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
				__this.WriteToParcel (p0, p1);
			}
		}

	}
}
