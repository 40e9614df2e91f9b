/*
 * Exposes a Java driving-route step to .NET, with its ad code, distance, polyline, road and toll
 * values, plus the two Parcelable methods. Every managed read, write or call goes through the
 * shared _members table to the Java method named by its name plus JNI signature. Calls also run
 * the other way: each n_ method is a static entry point Java can invoke. It finds the managed
 * wrapper and calls the virtual member, so a .NET subclass override is what Java sees. The
 * Get...Handler methods build and cache those entry points in the cb_ fields, and the Register
 * attributes name them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

// RegisterAttribute is not valid on an assembly; the class below carries this registration: ("com/amap/api/services/route/DrivePlanStep", DoNotGenerateAcw=true)

namespace Com.Amap.Api.Services.Route {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/DrivePlanStep", DoNotGenerateAcw=true)]
	public partial class DrivePlanStep : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// JNI lookup table for this class, keyed by the Java class name and this managed type.
		/// Every member below resolves its Java method through it. The name string must match the
		/// Java class exactly or those lookups fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/amap/api/services/route/DrivePlanStep", typeof (DrivePlanStep));

		/// <summary>
		/// Reads the Java static CREATOR field on every access instead of caching it. The field
		/// read yields a local reference, and TransferLocalRef hands ownership of it to the
		/// returned wrapper. The `new` modifier hides an inherited member of the same name.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator => global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Handle of the Java class object itself, resolved through _members. `new` hides the
		/// inherited value, so code here gets this class rather than its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes instance calls resolve their methods against
		/// com/amap/api/services/route/DrivePlanStep.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base wrapper which Java class and which managed
		/// type this layer of the hierarchy corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes over the given reference. The runtime uses this signature when it
		/// builds a wrapper for an object handed back from Java.
		/// </summary>
		protected DrivePlanStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe DrivePlanStep (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor descriptor: one android.os.Parcel argument, void return. A null
			// parcel is passed as a null Java reference.
			const string __id = "(Landroid/os/Parcel;)V";

			// A non-zero handle means a Java peer is already attached to this wrapper, so a second
			// Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing the runtime type rather than DrivePlanStep lets a managed subclass have its
			// own Java counterpart class instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Takes ownership of the new local reference. It must be set before
			// FinishCreateInstance, which runs the Java constructor on this object's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the parcel wrapper reachable until the Java constructor has returned, so its
			// handle stays valid for the whole call.
			GC.KeepAlive (p0);
		}

		[Register (".ctor", "()V", "")]
		public unsafe DrivePlanStep () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same sequence as the Parcel constructor but with descriptor ()V, so null is passed
			// instead of an argument buffer and there is nothing to keep alive.
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAdCode. It is null until
		/// GetGetAdCodeHandler first runs and is then shared by all instances.
		/// </summary>
		static Delegate? cb_getAdCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AdCode's getter. It builds the delegate on first
		/// request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetAdCodeHandler ()
		{
			if (cb_getAdCode == null)
				cb_getAdCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdCode);
			return cb_getAdCode;
		}

		/// <summary>
		/// Runs when Java calls getAdCode on an object that has a managed wrapper. DoNotTransfer
		/// finds the wrapper without taking ownership of native__this. The call goes through the
		/// virtual AdCode, so an override answers. The result is returned as a new Java string
		/// local reference for Java to own.
		/// </summary>
		static IntPtr n_GetAdCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AdCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setAdCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAdCode_Ljava_lang_String_Handler ()
		{
			if (cb_setAdCode_Ljava_lang_String_ == null)
				cb_setAdCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdCode_Ljava_lang_String_);
			return cb_setAdCode_Ljava_lang_String_;
		}

		static void n_SetAdCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string into a managed string. DoNotTransfer leaves Java's
			// reference untouched, since the caller still owns it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdCode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing is stored on the managed side: each read calls Java getAdCode and builds a new
		/// managed string, and each write calls setAdCode.
		/// </summary>
		public virtual unsafe string? AdCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='getAdCode' and count(parameter)=0]"
			[Register ("getAdCode", "()Ljava/lang/String;", "GetGetAdCodeHandler")]
			get {
				// The id is method name, a dot, then the JNI signature: "()Ljava/lang/String;"
				// means no arguments and a java.lang.String result.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdCode.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString delete the result's local reference once the
				// text is copied.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='setAdCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAdCode", "(Ljava/lang/String;)V", "GetSetAdCode_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string local reference that this setter owns. The finally block
				// deletes it even if setAdCode throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAdCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDistance, filled on first request by GetGetDistanceHandler.
		/// </summary>
		static Delegate? cb_getDistance;
#pragma warning disable 0169
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// A float crosses JNI by value, so unlike the string callbacks there is no reference to
		/// create or free here.
		/// </summary>
		static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Distance;
		}
#pragma warning restore 0169

		static Delegate? cb_setDistance_F;
#pragma warning disable 0169
		static Delegate GetSetDistance_FHandler ()
		{
			if (cb_setDistance_F == null)
				cb_setDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDistance_F);
			return cb_setDistance_F;
		}

		static void n_SetDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Distance = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getDistance/setDistance; F in the signatures is JNI's 32-bit float.
		/// </summary>
		public virtual unsafe float Distance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='getDistance' and count(parameter)=0]"
			[Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				// "Single" is the .NET name for a 32-bit float, matching the F return type.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getDistance.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='setDistance' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				// The value goes straight into a one-slot argument buffer. No Java object is
				// created, so no cleanup follows.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDistance.(F)V", this, __args);
			}
		}

		static Delegate? cb_getPolyline;
#pragma warning disable 0169
		static Delegate GetGetPolylineHandler ()
		{
			if (cb_getPolyline == null)
				cb_getPolyline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPolyline);
			return cb_getPolyline;
		}

		static IntPtr n_GetPolyline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed Polyline list into a Java list local reference,
			// which is returned for Java to own.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__this.Polyline);
		}
#pragma warning restore 0169

		static Delegate? cb_setPolyline_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPolyline_Ljava_util_List_Handler ()
		{
			if (cb_setPolyline_Ljava_util_List_ == null)
				cb_setPolyline_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPolyline_Ljava_util_List_);
			return cb_setPolyline_Ljava_util_List_;
		}

		static void n_SetPolyline_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's list as an IList of LatLonPoint without taking over its reference, then
			// assigns it through the virtual setter.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>? p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Polyline = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get calls getPolyline again and wraps the java.util.List it returns; nothing is
		/// cached on this side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>? Polyline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='getPolyline' and count(parameter)=0]"
			[Register ("getPolyline", "()Ljava/util/List;", "GetGetPolylineHandler")]
			get {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPolyline.()Ljava/util/List;", this, null);
				// TransferLocalRef gives the result reference to the returned list wrapper.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='setPolyline' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setPolyline", "(Ljava/util/List;)V", "GetSetPolyline_Ljava_util_List_Handler")]
			set {
				// Converts the managed list into a Java list local reference owned by this setter.
				// It is deleted in the finally block after setPolyline returns or throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPolyline.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until after the Java call, so nothing it
					// holds is finalized while setPolyline may still be using it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getRoad;
#pragma warning disable 0169
		static Delegate GetGetRoadHandler ()
		{
			if (cb_getRoad == null)
				cb_getRoad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoad);
			return cb_getRoad;
		}

		static IntPtr n_GetRoad (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same marshaling as n_GetAdCode: the managed string becomes a new local reference
			// that Java takes over.
			return JNIEnv.NewString (__this.Road);
		}
#pragma warning restore 0169

		static Delegate? cb_setRoad_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRoad_Ljava_lang_String_Handler ()
		{
			if (cb_setRoad_Ljava_lang_String_ == null)
				cb_setRoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRoad_Ljava_lang_String_);
			return cb_setRoad_Ljava_lang_String_;
		}

		static void n_SetRoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Road = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Road uses the same string handling as AdCode: copy on read, and a temporary local
		/// reference deleted in finally on write.
		/// </summary>
		public virtual unsafe string? Road {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='getRoad' and count(parameter)=0]"
			[Register ("getRoad", "()Ljava/lang/String;", "GetGetRoadHandler")]
			get {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRoad.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='setRoad' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRoad", "(Ljava/lang/String;)V", "GetSetRoad_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRoad.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getToll;
#pragma warning disable 0169
		static Delegate GetGetTollHandler ()
		{
			if (cb_getToll == null)
				cb_getToll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetToll);
			return cb_getToll;
		}

		/// <summary>
		/// JNI boolean (Z) marshals to bool directly, so no conversion or reference handling is
		/// needed.
		/// </summary>
		static bool n_GetToll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Toll;
		}
#pragma warning restore 0169

		static Delegate? cb_setToll_Z;
#pragma warning disable 0169
		static Delegate GetSetToll_ZHandler ()
		{
			if (cb_setToll_Z == null)
				cb_setToll_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetToll_Z);
			return cb_setToll_Z;
		}

		static void n_SetToll_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Toll = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getToll/setToll; Z in the signatures is JNI's boolean type.
		/// </summary>
		public virtual unsafe bool Toll {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='getToll' and count(parameter)=0]"
			[Register ("getToll", "()Z", "GetGetTollHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getToll.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='setToll' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setToll", "(Z)V", "GetSetToll_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setToll.(Z)V", this, __args);
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual DescribeContents, so a managed override decides what Java
			// receives.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Unless a subclass overrides it, the result is whatever the Java describeContents
			// reports for this object.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java passes the flags as a raw int. It is cast to ParcelableWriteFlags before calling
		/// the virtual method; for example, Android's PARCELABLE_WRITE_RETURN_VALUE, 1, arrives as
		/// ParcelableWriteFlags.ReturnValue.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// "(Landroid/os/Parcel;I)V" means a Parcel and an int argument, void return.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passes the enum as its underlying int, the inverse of the cast in
			// n_WriteToParcel_Landroid_os_Parcel_I.
			__args [1] = new JniArgumentValue ((int) p1);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, keeping the Parcel wrapper reachable until
				// Java is done with its handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
