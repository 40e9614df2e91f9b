/*
 * Exposes a Java start-and-end route description to managed code. Each property and method
 * forwards through the shared `_members` table to the Java method that has the matching JNI name
 * and signature, converting strings and object handles on the way in and out. Calls in the other
 * direction go through the static `n_` methods, which Java reaches via the handler getters named
 * in each Register attribute. Those methods resolve the managed peer and call the virtual member,
 * so a managed subclass override is what Java sees. Constructors create and bind the Java object
 * before any member can be used, and the Parcel members let Android serialize and rebuild it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


using Android.OS;
using Com.Amap.Api.Services.Core;
using Java.Lang;
using System.Runtime.CompilerServices;
		
		
namespace Com.Amap.Api.Services.Route
{
	public partial class RouteSearch
	{
		public partial class FromAndTo : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.ICloneable
		{
			/// <summary>
			/// Binds to the Java class by its JNI name, and every constructor, method and field
			/// lookup in this class goes through this one instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$FromAndTo", typeof (global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo));

#pragma warning disable 0169
			// Cached native delegates, one per Java method that a managed subclass can override.
			static Delegate cb_clone;
			/// <summary>
			/// Each of these stays null until Java first asks for the matching handler. From then
			/// on it holds the delegate for the life of the process, which keeps the delegate from
			/// being collected while native code still points at it.
			/// </summary>
			static Delegate cb_describeContents;
			static Delegate cb_getDestinationPoiID;
			static Delegate cb_getDestinationType;
			static Delegate cb_getFrom;
			static Delegate cb_getOriginType;
			static Delegate cb_getPlateNumber;
			static Delegate cb_getPlateProvince;
			static Delegate cb_getStartPoiID;
			static Delegate cb_getTo;
			static Delegate cb_setDestinationPoiID_Ljava_lang_String_;
			static Delegate cb_setDestinationType_Ljava_lang_String_;
			static Delegate cb_setOriginType_Ljava_lang_String_;
			static Delegate cb_setPlateNumber_Ljava_lang_String_;
			static Delegate cb_setPlateProvince_Ljava_lang_String_;
			static Delegate cb_setStartPoiID_Ljava_lang_String_;
			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning restore 0169
			/// <summary>
			/// Reads the static CREATOR field on every access rather than caching it. The local
			/// reference from the field read is handed over to the wrapper, so none is left behind.
			/// Android uses this creator to rebuild instances from a Parcel.
			/// </summary>
			[Register ("CREATOR")]
			public static unsafe global::Android.OS.IParcelableCreator Creator {
				get {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw handle of the Java class, shared by all instances; `new` hides the base member
			/// of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Reports this class and its managed type as the threshold the runtime uses when
			/// deciding how calls on a subclass are dispatched to Java.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps a Java object that already exists. `transfer` says whether the wrapper takes
			/// over that reference or leaves it with the caller.
			/// </summary>
			protected FromAndTo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Rebuilds the object through the Java Parcel constructor. A null parcel reaches Java
			/// as a null reference.
			/// </summary>
			[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
			public unsafe FromAndTo (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when this managed peer is being attached to a Java
				// object created on the Java side. Creating a second Java instance here would
				// replace that binding, so the body stops.
				if (Handle != IntPtr.Zero)
					return;

				// The argument block lives on the stack only for the duration of the JNI call, so
				// nothing needs freeing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing `GetType()` lets a managed subclass have its own Java class instantiated
				// instead of the base. Setting the handle between the start and finish steps means
				// the peer is bound before the Java constructor work completes.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
				// Only the raw handle of `p0` went into the argument block, so this keeps its
				// wrapper, and with it the Java object, reachable until the constructor has
				// returned.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Builds an empty object through Java's no-argument constructor, using the same
			/// already-bound check and start/finish order.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe FromAndTo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Builds the object from two LatLonPoint values, passed to Java in the order `p0`,
			/// `p1`. Either one may be null and then reaches Java as a null reference.
			/// </summary>
			[Register (".ctor", "(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", "")]
			public unsafe FromAndTo (global::Com.Amap.Api.Services.Core.LatLonPoint p0, global::Com.Amap.Api.Services.Core.LatLonPoint p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/core/LatLonPoint;Lcom/amap/api/services/core/LatLonPoint;)V", this, __args);
				// Both points stay reachable until the Java constructor returns, since only their
				// handles were passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}

#pragma warning disable 0169
			/// <summary>
			/// Java calls this, through the name in the getter's Register attribute, to get the
			/// callback for a managed override. The delegate is built once and then reused.
			/// </summary>
			static Delegate GetGetDestinationPoiIDHandler ()
			{
				if (cb_getDestinationPoiID == null)
					cb_getDestinationPoiID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDestinationPoiID);
				return cb_getDestinationPoiID;
			}

			/// <summary>
			/// Finds the managed peer without taking ownership of `native__this`, reads the
			/// possibly overridden property, and returns a new local Java string. A null string
			/// becomes a null reference.
			/// </summary>
			static IntPtr n_GetDestinationPoiID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.DestinationPoiID);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetDestinationPoiID_Ljava_lang_String_Handler ()
			{
				if (cb_setDestinationPoiID_Ljava_lang_String_ == null)
					cb_setDestinationPoiID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDestinationPoiID_Ljava_lang_String_);
				return cb_setDestinationPoiID_Ljava_lang_String_;
			}

			/// <summary>
			/// The incoming string reference belongs to the Java caller, so it is read without
			/// being freed. The value is then assigned through the virtual setter so that an
			/// override runs.
			/// </summary>
			static void n_SetDestinationPoiID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.DestinationPoiID = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// The getter copies the returned Java string into a managed string and frees its local
			/// reference. The setter builds a local Java string and deletes it in `finally`, so the
			/// reference is released even if the Java call throws.
			/// </summary>
			public virtual unsafe string DestinationPoiID {
				[Register ("getDestinationPoiID", "()Ljava/lang/String;", "GetGetDestinationPoiIDHandler")]
				get {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDestinationPoiID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setDestinationPoiID", "(Ljava/lang/String;)V", "GetSetDestinationPoiID_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setDestinationPoiID.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetDestinationTypeHandler ()
			{
				if (cb_getDestinationType == null)
					cb_getDestinationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDestinationType);
				return cb_getDestinationType;
			}

			static IntPtr n_GetDestinationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.DestinationType);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetDestinationType_Ljava_lang_String_Handler ()
			{
				if (cb_setDestinationType_Ljava_lang_String_ == null)
					cb_setDestinationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDestinationType_Ljava_lang_String_);
				return cb_setDestinationType_Ljava_lang_String_;
			}

			static void n_SetDestinationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.DestinationType = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same string round trip as DestinationPoiID, against `getDestinationType` and
			/// `setDestinationType`.
			/// </summary>
			public virtual unsafe string DestinationType {
				[Register ("getDestinationType", "()Ljava/lang/String;", "GetGetDestinationTypeHandler")]
				get {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDestinationType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setDestinationType", "(Ljava/lang/String;)V", "GetSetDestinationType_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setDestinationType.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetFromHandler ()
			{
				if (cb_getFrom == null)
					cb_getFrom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrom);
				return cb_getFrom;
			}

			/// <summary>
			/// Gives Java a fresh local reference to the point returned by the managed property; a
			/// null point becomes a null reference.
			/// </summary>
			static IntPtr n_GetFrom (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.From);
			}
#pragma warning restore 0169

			/// <summary>
			/// No setter is bound here, so from managed code this point can only be supplied
			/// through a constructor or a Parcel. Each read wraps the returned Java object and
			/// passes its local reference to the wrapper.
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint From {
				[Register ("getFrom", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetFromHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFrom.()Lcom/amap/api/services/core/LatLonPoint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			static Delegate GetGetOriginTypeHandler ()
			{
				if (cb_getOriginType == null)
					cb_getOriginType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginType);
				return cb_getOriginType;
			}

			static IntPtr n_GetOriginType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.OriginType);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetOriginType_Ljava_lang_String_Handler ()
			{
				if (cb_setOriginType_Ljava_lang_String_ == null)
					cb_setOriginType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginType_Ljava_lang_String_);
				return cb_setOriginType_Ljava_lang_String_;
			}

			static void n_SetOriginType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OriginType = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same string round trip, against `getOriginType` and `setOriginType`.
			/// </summary>
			public virtual unsafe string OriginType {
				[Register ("getOriginType", "()Ljava/lang/String;", "GetGetOriginTypeHandler")]
				get {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setOriginType", "(Ljava/lang/String;)V", "GetSetOriginType_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setOriginType.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetPlateNumberHandler ()
			{
				if (cb_getPlateNumber == null)
					cb_getPlateNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlateNumber);
				return cb_getPlateNumber;
			}

			static IntPtr n_GetPlateNumber (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.PlateNumber);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetPlateNumber_Ljava_lang_String_Handler ()
			{
				if (cb_setPlateNumber_Ljava_lang_String_ == null)
					cb_setPlateNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlateNumber_Ljava_lang_String_);
				return cb_setPlateNumber_Ljava_lang_String_;
			}

			static void n_SetPlateNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.PlateNumber = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same string round trip, against `getPlateNumber` and `setPlateNumber`.
			/// </summary>
			public virtual unsafe string PlateNumber {
				[Register ("getPlateNumber", "()Ljava/lang/String;", "GetGetPlateNumberHandler")]
				get {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPlateNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setPlateNumber", "(Ljava/lang/String;)V", "GetSetPlateNumber_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setPlateNumber.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetPlateProvinceHandler ()
			{
				if (cb_getPlateProvince == null)
					cb_getPlateProvince = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlateProvince);
				return cb_getPlateProvince;
			}

			static IntPtr n_GetPlateProvince (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.PlateProvince);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetPlateProvince_Ljava_lang_String_Handler ()
			{
				if (cb_setPlateProvince_Ljava_lang_String_ == null)
					cb_setPlateProvince_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlateProvince_Ljava_lang_String_);
				return cb_setPlateProvince_Ljava_lang_String_;
			}

			static void n_SetPlateProvince_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.PlateProvince = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same string round trip, against `getPlateProvince` and `setPlateProvince`.
			/// </summary>
			public virtual unsafe string PlateProvince {
				[Register ("getPlateProvince", "()Ljava/lang/String;", "GetGetPlateProvinceHandler")]
				get {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPlateProvince.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setPlateProvince", "(Ljava/lang/String;)V", "GetSetPlateProvince_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setPlateProvince.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetStartPoiIDHandler ()
			{
				if (cb_getStartPoiID == null)
					cb_getStartPoiID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartPoiID);
				return cb_getStartPoiID;
			}

			static IntPtr n_GetStartPoiID (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.StartPoiID);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetStartPoiID_Ljava_lang_String_Handler ()
			{
				if (cb_setStartPoiID_Ljava_lang_String_ == null)
					cb_setStartPoiID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStartPoiID_Ljava_lang_String_);
				return cb_setStartPoiID_Ljava_lang_String_;
			}

			static void n_SetStartPoiID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.StartPoiID = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same string round trip, against `getStartPoiID` and `setStartPoiID`.
			/// </summary>
			public virtual unsafe string StartPoiID {
				[Register ("getStartPoiID", "()Ljava/lang/String;", "GetGetStartPoiIDHandler")]
				get {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStartPoiID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setStartPoiID", "(Ljava/lang/String;)V", "GetSetStartPoiID_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setStartPoiID.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetToHandler ()
			{
				if (cb_getTo == null)
					cb_getTo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTo);
				return cb_getTo;
			}

			static IntPtr n_GetTo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.To);
			}
#pragma warning restore 0169

			/// <summary>
			/// Mirrors `From`: it is read-only, and each read wraps the point Java returns.
			/// </summary>
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint To {
				[Register ("getTo", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetToHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTo.()Lcom/amap/api/services/core/LatLonPoint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Java's `clone` reaches a managed override through here, and the copy goes back to
			/// Java as a new local reference.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Clone ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns whatever Java's `clone` produces, wrapped as this type, because the Java
			/// signature already declares that return type.
			/// </summary>
			[Register ("clone", "()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo Clone ()
			{
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Lcom/amap/api/services/route/RouteSearch$FromAndTo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
				return cb_describeContents;
			}

			/// <summary>
			/// Returns the possibly overridden value directly; an int needs no reference handling.
			/// </summary>
			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DescribeContents ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to Java's `describeContents`. Under the Parcelable contract, Android reads
			/// the result as flags for special contents such as file descriptors.
			/// </summary>
			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			}

#pragma warning disable 0169
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// Wraps the parcel without owning it, because its reference belongs to the Java
			/// caller. The raw int is cast to the flags enum with no check, so unknown bits pass
			/// through unchanged.
			/// </summary>
			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
				__this.WriteToParcel (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Writes this object's state into `p0` through Java, with the write flags sent as
			/// their int value. A null parcel reaches Java as a null reference.
			/// </summary>
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
				// Keeps the parcel's wrapper reachable until the Java call has finished with its
				// handle.
				GC.KeepAlive (p0);
			}

		}
	}
}
