/*
 * Wraps the Java class com/amap/api/services/route/TaxiItem so .NET code can read and write its
 * origin and destination points, its distance and duration floats, and two strings, and can pass
 * it through an Android Parcel. Calls from .NET go out through the static _members table, which
 * looks up each Java method by its name and JNI signature. Calls from Java come in through the
 * static n_ methods, which find the managed wrapper for the Java object and call the matching
 * virtual member, so a managed subclass's overrides are reached. The Get...Handler methods build
 * those inbound delegates on first request and keep them in the static cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java wrapper class for this type. The
	/// Java class of that name is expected to exist already.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/amap/api/services/route/TaxiItem", DoNotGenerateAcw=true)]
	public class TaxiItem : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Each cb_ field stays null until its Get...Handler method first runs, and then holds the
		/// delegate for one Java method. There is one field for each overridable Java method bound
		/// below.
		/// </summary>
		static Delegate cb_getDestination;
		static Delegate cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_;
		static Delegate cb_getDistance;
		static Delegate cb_setDistance_F;
		static Delegate cb_getDuration;
		static Delegate cb_setDuration_F;
		static Delegate cb_getOrigin;
		static Delegate cb_setOrigin_Lcom_amap_api_services_core_LatLonPoint_;
		static Delegate cb_describeContents;
		static Delegate cb_getmSname;
		static Delegate cb_getmTname;
		static Delegate cb_setSname_Ljava_lang_String_;
		static Delegate cb_setTname_Ljava_lang_String_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// The CREATOR static field is read from Java on every access; no wrapper is cached here.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				// TransferLocalRef gives the returned wrapper ownership of the local reference
				// produced by the static field read.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the JNI handle of the Java class that _members resolved from the registered
		/// class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares the runtime type against this handle and ThresholdType to see
		/// whether the instance is exactly this binding or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor when it wraps a Java object that already exists. The
		/// transfer value says whether this wrapper takes over the given reference.
		/// </summary>
		protected TaxiItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TaxiItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when a Java object is being wrapped during its own
			// construction, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java type rather
			// than as plain TaxiItem.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new reference is bound to this wrapper before FinishCreateInstance completes
			// construction, so any callbacks during construction can find the managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This constructor builds the Java object from a Parcel through the Java
		/// (Landroid/os/Parcel;)V constructor. A null parcel is passed to Java as a null reference.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TaxiItem (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			// Only the raw handle of p0 went into the argument buffer, so KeepAlive stops the
			// parcel wrapper from being collected and finalized before the Java constructor
			// returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// The name of this method appears as the third argument of the getDestination Register
		/// attribute, which is how the runtime finds the delegate when it binds the Java method to
		/// managed code.
		/// </summary>
		static Delegate GetGetDestinationHandler ()
		{
			if (cb_getDestination == null)
				cb_getDestination = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDestination);
			return cb_getDestination;
		}

		/// <summary>
		/// Java calls this for getDestination. The peer lookup uses DoNotTransfer because the
		/// reference to this object still belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the returned point, or zero
			// when Destination is null.
			return JNIEnv.ToLocalJniHandle (__this.Destination);
		}

		static Delegate GetSetDestination_Lcom_amap_api_services_core_LatLonPoint_Handler ()
		{
			if (cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDestination_Lcom_amap_api_services_core_LatLonPoint_);
			return cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetDestination_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming point is wrapped without taking ownership, and a zero handle becomes
			// null.
			global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Destination = p0;
		}

		/// <summary>
		/// The getter calls Java's virtual getDestination and wraps the result, taking ownership of
		/// its local reference; a null Java result comes back as null. The setter sends null as a
		/// zero handle.
		/// </summary>
		public unsafe virtual global::Com.Amap.Api.Services.Core.LatLonPoint Destination {
			[global::Android.Runtime.Register ("getDestination", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetDestinationHandler")]
			get {
				const string __id = "getDestination.()Lcom/amap/api/services/core/LatLonPoint;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDestination", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetDestination_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set {
				const string __id = "setDestination.(Lcom/amap/api/services/core/LatLonPoint;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// KeepAlive keeps the managed point alive until the Java call has used its handle.
				GC.KeepAlive (value);
			}
		}

		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// Java calls this for getDistance. The float is returned by value, so no reference
		/// handling is needed.
		/// </summary>
		static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Distance;
		}

		static Delegate GetSetDistance_FHandler ()
		{
			if (cb_setDistance_F == null)
				cb_setDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDistance_F);
			return cb_setDistance_F;
		}

		static void n_SetDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Distance = p0;
		}

		/// <summary>
		/// The float goes to and from Java by value. Because no object handle is involved, the
		/// setter needs no KeepAlive.
		/// </summary>
		public unsafe virtual float Distance {
			[global::Android.Runtime.Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				const string __id = "getDistance.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				const string __id = "setDistance.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Java calls this for getDuration, which is routed to the possibly overridden Duration
		/// getter.
		/// </summary>
		static float n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		static Delegate GetSetDuration_FHandler ()
		{
			if (cb_setDuration_F == null)
				cb_setDuration_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDuration_F);
			return cb_setDuration_F;
		}

		static void n_SetDuration_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}

		/// <summary>
		/// Duration works the same way as Distance, through getDuration()F and setDuration(F)V.
		/// </summary>
		public unsafe virtual float Duration {
			[global::Android.Runtime.Register ("getDuration", "()F", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setDuration", "(F)V", "GetSetDuration_FHandler")]
			set {
				const string __id = "setDuration.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrigin);
			return cb_getOrigin;
		}

		/// <summary>
		/// Java calls this for getOrigin. It returns a new local reference, or zero for a null
		/// Origin, just as n_GetDestination does.
		/// </summary>
		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Origin);
		}

		static Delegate GetSetOrigin_Lcom_amap_api_services_core_LatLonPoint_Handler ()
		{
			if (cb_setOrigin_Lcom_amap_api_services_core_LatLonPoint_ == null)
				cb_setOrigin_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrigin_Lcom_amap_api_services_core_LatLonPoint_);
			return cb_setOrigin_Lcom_amap_api_services_core_LatLonPoint_;
		}

		static void n_SetOrigin_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Origin = p0;
		}

		/// <summary>
		/// Origin uses the same ownership rules as Destination: the getter takes the local
		/// reference, and the setter maps null to a zero handle and keeps the value alive across
		/// the call.
		/// </summary>
		public unsafe virtual global::Com.Amap.Api.Services.Core.LatLonPoint Origin {
			[global::Android.Runtime.Register ("getOrigin", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetOriginHandler")]
			get {
				const string __id = "getOrigin.()Lcom/amap/api/services/core/LatLonPoint;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOrigin", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetOrigin_Lcom_amap_api_services_core_LatLonPoint_Handler")]
			set {
				const string __id = "setOrigin.(Lcom/amap/api/services/core/LatLonPoint;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java calls this for describeContents, the Parcelable method, and forwards to the
		/// possibly overridden DescribeContents.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		/// <summary>
		/// The int comes straight from Java's describeContents.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate GetGetmSnameHandler ()
		{
			if (cb_getmSname == null)
				cb_getmSname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetmSname);
			return cb_getmSname;
		}

		/// <summary>
		/// Java calls this for getmSname. The string returned by GetmSname is turned into a new
		/// Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetmSname (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetmSname ());
		}

		/// <summary>
		/// GetString converts the returned Java string and releases its local reference because of
		/// TransferLocalRef; a null Java string gives null.
		/// </summary>
		[global::Android.Runtime.Register ("getmSname", "()Ljava/lang/String;", "GetGetmSnameHandler")]
		public unsafe virtual string GetmSname ()
		{
			const string __id = "getmSname.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetmTnameHandler ()
		{
			if (cb_getmTname == null)
				cb_getmTname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetmTname);
			return cb_getmTname;
		}

		static IntPtr n_GetmTname (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetmTname ());
		}

		/// <summary>
		/// GetmTname converts its string result the same way GetmSname does, through getmTname.
		/// </summary>
		[global::Android.Runtime.Register ("getmTname", "()Ljava/lang/String;", "GetGetmTnameHandler")]
		public unsafe virtual string GetmTname ()
		{
			const string __id = "getmTname.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetSname_Ljava_lang_String_Handler ()
		{
			if (cb_setSname_Ljava_lang_String_ == null)
				cb_setSname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSname_Ljava_lang_String_);
			return cb_setSname_Ljava_lang_String_;
		}

		static void n_SetSname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the string argument reference belongs to the Java
			// caller and must not be freed here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSname (p0);
		}

		/// <summary>
		/// The managed string is copied into a new Java string for the call to setSname. The
		/// finally block deletes that local reference even when the Java call throws, so repeated
		/// calls do not fill the JNI local reference table.
		/// </summary>
		[global::Android.Runtime.Register ("setSname", "(Ljava/lang/String;)V", "GetSetSname_Ljava_lang_String_Handler")]
		public unsafe virtual void SetSname (string p0)
		{
			const string __id = "setSname.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetTname_Ljava_lang_String_Handler ()
		{
			if (cb_setTname_Ljava_lang_String_ == null)
				cb_setTname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTname_Ljava_lang_String_);
			return cb_setTname_Ljava_lang_String_;
		}

		static void n_SetTname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is converted without taking ownership, as in
			// n_SetSname_Ljava_lang_String_, and then passed to the possibly overridden SetTname.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTname (p0);
		}

		/// <summary>
		/// SetTname follows the SetSname pattern with setTname: it creates a Java string and always
		/// deletes that local reference after the call.
		/// </summary>
		[global::Android.Runtime.Register ("setTname", "(Ljava/lang/String;)V", "GetSetTname_Ljava_lang_String_Handler")]
		public unsafe virtual void SetTname (string p0)
		{
			const string __id = "setTname.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java calls this for writeToParcel. The parcel is wrapped without taking ownership.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Route.TaxiItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int flags are cast directly to the enum, so any bits are kept even if no
			// named member matches them.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		/// <summary>
		/// WriteToParcel passes the parcel handle, or zero for null, together with the flags as an
		/// int to Java's writeToParcel.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((int) p1);
			 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// KeepAlive keeps the parcel wrapper alive until writeToParcel has returned, since
			// only its handle was passed.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Every property, method and constructor above resolves its Java class, fields and methods
		/// through this single static table, which is keyed by the JNI class name and bound to this
		/// managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/amap/api/services/route/TaxiItem", typeof (TaxiItem));
	}
}
