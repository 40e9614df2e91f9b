/*
 * Wraps a Java route-step object so managed code can read and write its fields and parcel it, with
 * each C# member forwarding to the matching Java method through JNI. Property accessors,
 * DescribeContents and WriteToParcel look up their Java method by a name-and-signature string
 * through the shared static _members table and call it on this object's handle. Calls from Java
 * into managed code go through pairs of static methods: a Get…Handler method builds and caches a
 * delegate around an n_… method. When Java calls into a managed subclass, that n_… method finds
 * the managed peer for the incoming handle and runs the C# member. Strings and lists cross the
 * boundary as JNI local references, and each side creates or frees them as the code below shows.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;


namespace Com.Amap.Api.Services.Route
{
	/// <summary>
	/// <para>距离方向数据。一段路径按照动作点分成TruckStep</para>
	/// </summary>
	/// <java-name>
	/// com/amap/api/services/route/TruckStep
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/api/services/route/TruckStep", DoNotGenerateAcw=true)]
	public class TruckStep : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// One callback delegate per Java method; each starts null, is filled on first request by
		/// its matching Get…Handler method and is reused after that.
		/// </summary>
		private static Delegate cb_getAction;
		private static Delegate cb_setAction_Ljava_lang_String_;
		private static Delegate cb_getAssistantAction;
		private static Delegate cb_setAssistantAction_Ljava_lang_String_;
		private static Delegate cb_getDistance;
		private static Delegate cb_setDistance_F;
		private static Delegate cb_getDuration;
		private static Delegate cb_setDuration_F;
		private static Delegate cb_getInstruction;
		private static Delegate cb_setInstruction_Ljava_lang_String_;
		private static Delegate cb_getOrientation;
		private static Delegate cb_setOrientation_Ljava_lang_String_;
		private static Delegate cb_getPolyline;
		private static Delegate cb_setPolyline_Ljava_util_List_;
		private static Delegate cb_getRoad;
		private static Delegate cb_setRoad_Ljava_lang_String_;
		private static Delegate cb_getRouteSearchCityList;
		private static Delegate cb_setRouteSearchCityList_Ljava_util_List_;
		private static Delegate cb_getTMCs;
		private static Delegate cb_setTMCs_Ljava_util_List_;
		private static Delegate cb_getTollDistance;
		private static Delegate cb_setTollDistance_F;
		private static Delegate cb_getTollRoad;
		private static Delegate cb_setTollRoad_Ljava_lang_String_;
		private static Delegate cb_getTolls;
		private static Delegate cb_setTolls_F;
		private static Delegate cb_describeContents;
		private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Reads the Java class's static CREATOR field on every access, with no caching, and wraps
		/// the result as a parcelable creator.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// TransferLocalRef hands the local reference from the static field read to the
				// wrapper, so the getter itself does not leak it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type that _members resolved from
		/// the class name it was built with.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table that every JNI call in this class goes through; the base
		/// Java.Lang.Object code reads it to find this type's Java class and method IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds, which lets the base class tell a plain TruckStep apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when a handle, such as the
		/// one passed to an n_ callback, must become a managed TruckStep, and transfer says whether
		/// the wrapper takes over the incoming reference.
		/// </summary>
		protected TruckStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object with the no-argument constructor and binds it to this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TruckStep () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer may already be attached when construction began on the Java side; returning
			// early keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// StartCreateInstance receives GetType(), so a managed subclass gets an instance of
			// its own Java type rather than a plain TruckStep. FinishCreateInstance then runs the
			// ()V constructor on that instance.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the local reference from the start call. It has to be
			// attached before FinishCreateInstance, which needs this object's handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds the Java object from a Parcel, the path used to read a step back out of parcelled
		/// data; it is protected, so only subclasses can call it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TruckStep (global::Android.OS.Parcel p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/os/Parcel;)V";
			// One JNI argument slot on the stack holds the Parcel handle; a null Parcel is passed
			// as a zero handle instead of failing here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed Parcel wrapper reachable until the Java constructor has returned,
			// so its handle cannot be released while the call still reads it.
			global::System.GC.KeepAlive (p0);
		}
		/// <summary>
		/// Builds the delegate that the runtime registers as the native body of getAction for a
		/// managed subclass; the Register attribute on the Action getter names this method. Later
		/// calls return the same cached delegate.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Runs when Java calls getAction on a managed subclass. It finds the managed peer without
		/// taking over the reference and reads Action, so any override runs. The text goes back to
		/// Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Action);
		}

		static Delegate GetSetAction_Ljava_lang_String_Handler ()
		{
			if (cb_setAction_Ljava_lang_String_ == null)
				cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAction_Ljava_lang_String_);
			return cb_setAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setAction called from Java. The incoming string reference still belongs to the
		/// caller, hence DoNotTransfer, and its text is copied into a C# string before the Action
		/// setter runs.
		/// </summary>
		static void n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Action = p0;
		}

		/// <summary>
		/// <para>获取导航动作</para>
		/// </summary>
		/// <java-name>
		/// getAction
		/// </java-name>
		public unsafe virtual string Action {
			[global::Android.Runtime.Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler")]
			get {
				// The id pairs the Java method name with its JNI signature. For example,
				// getAction.()Ljava/lang/String; means no arguments and a String result; _members
				// uses the id to look up and cache the method ID.
				const string __id = "getAction.()Ljava/lang/String;";
				// GetString copies the text and, with TransferLocalRef, also frees the local
				// reference that the Java call returned. When this object is a managed subclass,
				// the call runs TruckStep's Java implementation directly instead of dispatching
				// virtually, so an override that calls the base getter does not loop back into
				// itself.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAction", "(Ljava/lang/String;)V", "GetSetAction_Ljava_lang_String_Handler")]
			set {
				// NewString makes a Java string local reference that only this setter owns.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setAction.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The reference is freed in finally so it is released even when the Java
					// setter throws; otherwise repeated failing sets on one thread would keep
					// filling its local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same lazy callback scheme as Action, here for getAssistantAction.
		/// </summary>
		static Delegate GetGetAssistantActionHandler ()
		{
			if (cb_getAssistantAction == null)
				cb_getAssistantAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAssistantAction);
			return cb_getAssistantAction;
		}

		static IntPtr n_GetAssistantAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with Action, the managed string is handed back to Java as a fresh local reference
			// that Java receives as the return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.AssistantAction);
		}

		static Delegate GetSetAssistantAction_Ljava_lang_String_Handler ()
		{
			if (cb_setAssistantAction_Ljava_lang_String_ == null)
				cb_setAssistantAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAssistantAction_Ljava_lang_String_);
			return cb_setAssistantAction_Ljava_lang_String_;
		}

		static void n_SetAssistantAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AssistantAction = p0;
		}

		/// <summary>
		/// <para>获取导航辅助动作</para>
		/// </summary>
		/// <java-name>
		/// getAssistantAction
		/// </java-name>
		public unsafe virtual string AssistantAction {
			[global::Android.Runtime.Register ("getAssistantAction", "()Ljava/lang/String;", "GetGetAssistantActionHandler")]
			get {
				const string __id = "getAssistantAction.()Ljava/lang/String;";
				// The result string is copied and its returned local reference freed in one step,
				// as in the Action getter.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAssistantAction", "(Ljava/lang/String;)V", "GetSetAssistantAction_Ljava_lang_String_Handler")]
			set {
				// The ownership rule is the same as in the Action setter: the string reference
				// made here is deleted in the finally block below, whatever the Java call does.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setAssistantAction.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// Float values cross JNI as plain numbers, so the float callbacks return and take them
		/// directly, with no references to create or free.
		/// </summary>
		static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property means a managed override of the Distance setter is
			// what Java's setDistance ends up running.
			__this.Distance = p0;
		}

		/// <summary>
		/// <para>导航路段里程</para>
		/// </summary>
		/// <java-name>
		/// getDistance
		/// </java-name>
		public unsafe virtual float Distance {
			[global::Android.Runtime.Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				const string __id = "getDistance.()F";
				// Single is the .NET name for a 32-bit float, matching the F in getDistance.()F;
				// the Java value comes back unchanged.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				// No try/finally is needed: the float sits in the argument slot by value and no
				// local reference is created, unlike in the string and list setters.
				const string __id = "setDistance.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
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

		static float n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same float path as Distance, for getDuration.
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
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}

		/// <summary>
		/// <para>导航路段预计时间</para>
		/// </summary>
		/// <java-name>
		/// getDuration
		/// </java-name>
		public unsafe virtual float Duration {
			[global::Android.Runtime.Register ("getDuration", "()F", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()F";
				// Reads the Java float through getDuration.()F, the same way the Distance getter
				// does.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setDuration", "(F)V", "GetSetDuration_FHandler")]
			set {
				// Passes the float by value in a single stack slot; nothing needs cleanup
				// afterwards.
				const string __id = "setDuration.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetInstructionHandler ()
		{
			if (cb_getInstruction == null)
				cb_getInstruction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstruction);
			return cb_getInstruction;
		}

		static IntPtr n_GetInstruction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns Instruction to Java as a new string local reference, as the other string
			// callbacks do.
			return global::Android.Runtime.JNIEnv.NewString (__this.Instruction);
		}

		static Delegate GetSetInstruction_Ljava_lang_String_Handler ()
		{
			if (cb_setInstruction_Ljava_lang_String_ == null)
				cb_setInstruction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInstruction_Ljava_lang_String_);
			return cb_setInstruction_Ljava_lang_String_;
		}

		static void n_SetInstruction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Instruction = p0;
		}

		/// <summary>
		/// <para>导航详细描述。可以直接用于TTS播报</para>
		/// </summary>
		/// <java-name>
		/// getInstruction
		/// </java-name>
		public unsafe virtual string Instruction {
			[global::Android.Runtime.Register ("getInstruction", "()Ljava/lang/String;", "GetGetInstructionHandler")]
			get {
				const string __id = "getInstruction.()Ljava/lang/String;";
				// Same string-return handling as Action: copy the text, then free the returned
				// local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setInstruction", "(Ljava/lang/String;)V", "GetSetInstruction_Ljava_lang_String_Handler")]
			set {
				// This setter owns the string reference it creates here until the finally block
				// deletes it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setInstruction.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrientation);
			return cb_getOrientation;
		}

		static IntPtr n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Orientation follows the same callback shape as the other string properties.
			return global::Android.Runtime.JNIEnv.NewString (__this.Orientation);
		}

		static Delegate GetSetOrientation_Ljava_lang_String_Handler ()
		{
			if (cb_setOrientation_Ljava_lang_String_ == null)
				cb_setOrientation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrientation_Ljava_lang_String_);
			return cb_setOrientation_Ljava_lang_String_;
		}

		static void n_SetOrientation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = p0;
		}

		/// <summary>
		/// <para>导航的主要方向</para>
		/// </summary>
		/// <java-name>
		/// getOrientation
		/// </java-name>
		public unsafe virtual string Orientation {
			[global::Android.Runtime.Register ("getOrientation", "()Ljava/lang/String;", "GetGetOrientationHandler")]
			get {
				const string __id = "getOrientation.()Ljava/lang/String;";
				// Copies the Java string and frees the local reference the call returned.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOrientation", "(Ljava/lang/String;)V", "GetSetOrientation_Ljava_lang_String_Handler")]
			set {
				// The reference made here is released in finally, even if setOrientation throws in
				// Java.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setOrientation.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetPolylineHandler ()
		{
			if (cb_getPolyline == null)
				cb_getPolyline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPolyline);
			return cb_getPolyline;
		}

		/// <summary>
		/// Runs when Java calls getPolyline on a managed subclass; the managed list is what the
		/// Polyline property, or its override, returns.
		/// </summary>
		static IntPtr n_GetPolyline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed list into a Java list local reference, which
			// becomes the value handed back to Java.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__this.Polyline);
		}

		static Delegate GetSetPolyline_Ljava_util_List_Handler ()
		{
			if (cb_setPolyline_Ljava_util_List_ == null)
				cb_setPolyline_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPolyline_Ljava_util_List_);
			return cb_setPolyline_Ljava_util_List_;
		}

		static void n_SetPolyline_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java list as an IList of LatLonPoint. DoNotTransfer leaves the
			// incoming reference with the caller.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Polyline = p0;
		}

		/// <summary>
		/// <para>导航路段</para>
		/// </summary>
		/// <java-name>
		/// getPolyline
		/// </java-name>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> Polyline {
			[global::Android.Runtime.Register ("getPolyline", "()Ljava/util/List;", "GetGetPolylineHandler")]
			get {
				const string __id = "getPolyline.()Ljava/util/List;";
				// FromJniHandle wraps the Java list returned by getPolyline and takes over its
				// local reference, so nothing is left to free here.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPolyline", "(Ljava/util/List;)V", "GetSetPolyline_Ljava_util_List_Handler")]
			set {
				// Converts the managed list to a Java list local reference for the duration of the
				// call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setPolyline.(Ljava/util/List;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Besides freeing the reference, KeepAlive holds the managed list reachable
					// until the Java call is done, because the JNI argument carries only a raw
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetRoadHandler ()
		{
			if (cb_getRoad == null)
				cb_getRoad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoad);
			return cb_getRoad;
		}

		static IntPtr n_GetRoad (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Road uses the same string callback pattern as Action.
			return global::Android.Runtime.JNIEnv.NewString (__this.Road);
		}

		static Delegate GetSetRoad_Ljava_lang_String_Handler ()
		{
			if (cb_setRoad_Ljava_lang_String_ == null)
				cb_setRoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRoad_Ljava_lang_String_);
			return cb_setRoad_Ljava_lang_String_;
		}

		static void n_SetRoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Road = p0;
		}

		/// <summary>
		/// <para>导航路段的主要道路</para>
		/// </summary>
		/// <java-name>
		/// getRoad
		/// </java-name>
		public unsafe virtual string Road {
			[global::Android.Runtime.Register ("getRoad", "()Ljava/lang/String;", "GetGetRoadHandler")]
			get {
				const string __id = "getRoad.()Ljava/lang/String;";
				// Copies the road text and frees the returned local reference in the same call.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRoad", "(Ljava/lang/String;)V", "GetSetRoad_Ljava_lang_String_Handler")]
			set {
				// The string reference created here is deleted in finally, after setRoad returns
				// or throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setRoad.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetRouteSearchCityListHandler ()
		{
			if (cb_getRouteSearchCityList == null)
				cb_getRouteSearchCityList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRouteSearchCityList);
			return cb_getRouteSearchCityList;
		}

		static IntPtr n_GetRouteSearchCityList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses the same list handling as Polyline, with RouteSearchCity elements: the managed
			// list goes back to Java as a list local reference.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteSearchCity>.ToLocalJniHandle (__this.RouteSearchCityList);
		}

		static Delegate GetSetRouteSearchCityList_Ljava_util_List_Handler ()
		{
			if (cb_setRouteSearchCityList_Ljava_util_List_ == null)
				cb_setRouteSearchCityList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRouteSearchCityList_Ljava_util_List_);
			return cb_setRouteSearchCityList_Ljava_util_List_;
		}

		static void n_SetRouteSearchCityList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped without taking over its reference, as in the
			// Polyline callback.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RouteSearchCity> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteSearchCity>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RouteSearchCityList = p0;
		}

		/// <summary>
		/// <para>途经城市</para>
		/// </summary>
		/// <java-name>
		/// getRouteSearchCityList
		/// </java-name>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RouteSearchCity> RouteSearchCityList {
			[global::Android.Runtime.Register ("getRouteSearchCityList", "()Ljava/util/List;", "GetGetRouteSearchCityListHandler")]
			get {
				const string __id = "getRouteSearchCityList.()Ljava/util/List;";
				// Wraps the returned Java list and takes ownership of its local reference.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteSearchCity>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRouteSearchCityList", "(Ljava/util/List;)V", "GetSetRouteSearchCityList_Ljava_util_List_Handler")]
			set {
				// The list reference made here is freed in finally, and the managed list is kept
				// alive until the call ends, as in the Polyline setter.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteSearchCity>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setRouteSearchCityList.(Ljava/util/List;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetTMCsHandler ()
		{
			if (cb_getTMCs == null)
				cb_getTMCs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTMCs);
			return cb_getTMCs;
		}

		static IntPtr n_GetTMCs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TMCs uses the same list pattern, with TMC elements.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.ToLocalJniHandle (__this.TMCs);
		}

		static Delegate GetSetTMCs_Ljava_util_List_Handler ()
		{
			if (cb_setTMCs_Ljava_util_List_ == null)
				cb_setTMCs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTMCs_Ljava_util_List_);
			return cb_setTMCs_Ljava_util_List_;
		}

		static void n_SetTMCs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of the list reference; only a managed wrapper is built
			// around it.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.TMC> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TMCs = p0;
		}

		/// <summary>
		/// <para>导航路段路况</para>
		/// </summary>
		/// <java-name>
		/// getTMCs
		/// </java-name>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.TMC> TMCs {
			[global::Android.Runtime.Register ("getTMCs", "()Ljava/util/List;", "GetGetTMCsHandler")]
			get {
				const string __id = "getTMCs.()Ljava/util/List;";
				// Wraps the Java list from getTMCs and takes over its local reference.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTMCs", "(Ljava/util/List;)V", "GetSetTMCs_Ljava_util_List_Handler")]
			set {
				// The converted list reference lives only until the finally block below; the
				// managed list is kept reachable until then.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setTMCs.(Ljava/util/List;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetTollDistanceHandler ()
		{
			if (cb_getTollDistance == null)
				cb_getTollDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTollDistance);
			return cb_getTollDistance;
		}

		static float n_GetTollDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same float callback as Distance, here returning TollDistance.
			return __this.TollDistance;
		}

		static Delegate GetSetTollDistance_FHandler ()
		{
			if (cb_setTollDistance_F == null)
				cb_setTollDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTollDistance_F);
			return cb_setTollDistance_F;
		}

		static void n_SetTollDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TollDistance = p0;
		}

		/// <summary>
		/// <para>导航收费路段里程</para>
		/// </summary>
		/// <java-name>
		/// getTollDistance
		/// </java-name>
		public unsafe virtual float TollDistance {
			[global::Android.Runtime.Register ("getTollDistance", "()F", "GetGetTollDistanceHandler")]
			get {
				const string __id = "getTollDistance.()F";
				// Reads the float through getTollDistance.()F, with nothing to release.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setTollDistance", "(F)V", "GetSetTollDistance_FHandler")]
			set {
				// The float is passed by value, so this setter, like the other float setters, has
				// no cleanup step.
				const string __id = "setTollDistance.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetTollRoadHandler ()
		{
			if (cb_getTollRoad == null)
				cb_getTollRoad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTollRoad);
			return cb_getTollRoad;
		}

		static IntPtr n_GetTollRoad (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TollRoad is returned to Java as a new string local reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.TollRoad);
		}

		static Delegate GetSetTollRoad_Ljava_lang_String_Handler ()
		{
			if (cb_setTollRoad_Ljava_lang_String_ == null)
				cb_setTollRoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTollRoad_Ljava_lang_String_);
			return cb_setTollRoad_Ljava_lang_String_;
		}

		static void n_SetTollRoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TollRoad = p0;
		}

		/// <summary>
		/// <para>导航路段收费道路</para>
		/// </summary>
		/// <java-name>
		/// getTollRoad
		/// </java-name>
		public unsafe virtual string TollRoad {
			[global::Android.Runtime.Register ("getTollRoad", "()Ljava/lang/String;", "GetGetTollRoadHandler")]
			get {
				const string __id = "getTollRoad.()Ljava/lang/String;";
				// Copies the text and frees the returned reference in one step, as for the other
				// string getters.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTollRoad", "(Ljava/lang/String;)V", "GetSetTollRoad_Ljava_lang_String_Handler")]
			set {
				// This reference is owned here and deleted in the finally block below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setTollRoad.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetTollsHandler ()
		{
			if (cb_getTolls == null)
				cb_getTolls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTolls);
			return cb_getTolls;
		}

		static float n_GetTolls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same float callback pattern, returning Tolls.
			return __this.Tolls;
		}

		static Delegate GetSetTolls_FHandler ()
		{
			if (cb_setTolls_F == null)
				cb_setTolls_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTolls_F);
			return cb_setTolls_F;
		}

		static void n_SetTolls_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tolls = p0;
		}

		/// <summary>
		/// <para>导航收费路段的费用</para>
		/// </summary>
		/// <java-name>
		/// getTolls
		/// </java-name>
		public unsafe virtual float Tolls {
			[global::Android.Runtime.Register ("getTolls", "()F", "GetGetTollsHandler")]
			get {
				const string __id = "getTolls.()F";
				// Reads the float result of getTolls.()F directly.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setTolls", "(F)V", "GetSetTolls_FHandler")]
			set {
				// Passes the float by value; as with the other float setters, nothing is allocated
				// that needs freeing.
				const string __id = "setTolls.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Builds and caches the callback used when Java calls describeContents on a managed
		/// subclass.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Forwards to DescribeContents, so an override on a managed subclass supplies the int that
		/// Java receives.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Returns the int that the Java describeContents yields, found through the id
			// describeContents.()I.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Builds and caches the callback used when Java calls writeToParcel on a managed subclass.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Receives a call from Java, which supplies both the Parcel handle and the flags.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Route.TruckStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no JNI environment pointer; DoNotTransfer again leaves
			// the Parcel reference with Java.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast straight to ParcelableWriteFlags with no range check, so any
			// bits Java sets pass through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		/// <summary>
		/// Serializes the step by calling the Java writeToParcel with the given Parcel and flags.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null Parcel is sent as a zero handle, and the Java method decides what happens
			// then.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Parcel wrapper alive until the Java call has returned, so its handle stays
			// valid throughout.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every id lookup, constructor call and
		/// class handle in this class resolves through it. As a static field with an initializer,
		/// it is set up before its first use by any constructor, property or method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/TruckStep", typeof (TruckStep));
	}
}
