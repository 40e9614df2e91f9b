/*
 * Exposes the Java class com/amap/api/services/route/BusPath to managed code as a Parcelable
 * subclass of Path. Every property accessor forwards to the matching Java getter or setter through
 * the shared _members table, which finds methods by name and JNI signature. Calls also run the
 * other way. Each Register attribute names a Get...Handler method, which builds and caches a
 * delegate to an n_ callback. That callback looks up the managed wrapper for the Java object and
 * calls the managed property, so a call from Java reaches a managed override. The two public
 * constructors create a Java object only when no handle is attached yet.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Amap.Api.Services.Core;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	[global::Android.Runtime.Register ("com/amap/api/services/route/BusPath", DoNotGenerateAcw=true)]
	public class BusPath : global::Com.Amap.Api.Services.Route.Path, global::Android.OS.IParcelable {
		/// <summary>
		/// Ties every member lookup in this class to the Java class name and to this managed type;
		/// constructors, properties and Creator all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/BusPath", typeof (global::Com.Amap.Api.Services.Route.BusPath));

		/// <summary>
		/// Reads the Java static CREATOR field anew on each access and wraps it as a parcelable
		/// creator, handing the field read's local reference over to the wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class's class_ref, so code in this assembly that asks BusPath for it gets
		/// the JNI class handle of BusPath rather than Path.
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
		/// ThresholdClass and ThresholdType report this class's Java class and managed type,
		/// letting the runtime tell a plain BusPath from a managed subclass when it dispatches
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected BusPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a Java BusPath from a Parcel; a null parcel reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe BusPath (global::Android.OS.Parcel? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object and is activating its managed
			// peer; returning here keeps a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() rather than a fixed class lets a managed subclass be created with its own
			// Java class; the new reference is attached by SetHandle before FinishCreateInstance
			// completes construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			// Keeps the parcel's wrapper reachable until the Java constructor returns, so its
			// handle cannot be released while Java still reads it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Creates an empty Java BusPath, with the same handle check and Start, SetHandle, Finish
		/// order as the Parcel constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BusPath ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getBusDistance;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetBusDistance on first use and reuses it afterwards; the
		/// getter's Register attribute names this method so that Java's getBusDistance can be
		/// routed into managed code.
		/// </summary>
		static Delegate GetGetBusDistanceHandler ()
		{
			if (cb_getBusDistance == null)
				cb_getBusDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetBusDistance);
			return cb_getBusDistance;
		}

		/// <summary>
		/// Runs when Java calls getBusDistance. It wraps native__this without taking ownership,
		/// since that reference belongs to the JNI call, then returns the managed BusDistance,
		/// which may be an override.
		/// </summary>
		static float n_GetBusDistance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BusDistance;
		}

		static Delegate? cb_setBusDistance_F;
#pragma warning disable 0169
		static Delegate GetSetBusDistance_FHandler ()
		{
			if (cb_setBusDistance_F == null)
				cb_setBusDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetBusDistance_F);
			return cb_setBusDistance_F;
		}

		/// <summary>
		/// Mirror of n_GetBusDistance for the setter: the float from Java is passed straight to the
		/// managed BusDistance setter.
		/// </summary>
		static void n_SetBusDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BusDistance = p0;
		}

		/// <summary>
		/// Neither accessor stores anything in the wrapper. Both call getBusDistance or
		/// setBusDistance on the Java object, so the value always comes from Java.
		/// </summary>
		public virtual unsafe float BusDistance {
			[global::Android.Runtime.Register ("getBusDistance", "()F", "GetGetBusDistanceHandler")]
			get {
				const string __id = "getBusDistance.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBusDistance", "(F)V", "GetSetBusDistance_FHandler")]
			set {
				const string __id = "setBusDistance.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getCost;
#pragma warning disable 0169
		static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCost);
			return cb_getCost;
		}

		static float n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cost;
		}

		static Delegate? cb_setCost_F;
#pragma warning disable 0169
		static Delegate GetSetCost_FHandler ()
		{
			if (cb_setCost_F == null)
				cb_setCost_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetCost_F);
			return cb_setCost_F;
		}

		static void n_SetCost_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cost = p0;
		}

		/// <summary>
		/// Works like BusDistance: the getter and setter call getCost and setCost on the Java
		/// object, and the two n_ callbacks route Java calls back to this property.
		/// </summary>
		public virtual unsafe float Cost {
			[global::Android.Runtime.Register ("getCost", "()F", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCost", "(F)V", "GetSetCost_FHandler")]
			set {
				const string __id = "setCost.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isNightBus;
#pragma warning disable 0169
		static Delegate GetIsNightBusHandler ()
		{
			if (cb_isNightBus == null)
				cb_isNightBus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNightBus);
			return cb_isNightBus;
		}

		static bool n_IsNightBus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NightBus;
		}

		static Delegate? cb_setNightBus_Z;
#pragma warning disable 0169
		static Delegate GetSetNightBus_ZHandler ()
		{
			if (cb_setNightBus_Z == null)
				cb_setNightBus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNightBus_Z);
			return cb_setNightBus_Z;
		}

		static void n_SetNightBus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NightBus = p0;
		}

		/// <summary>
		/// Maps Java's isNightBus and setNightBus; the Z in each signature is the JNI boolean, read
		/// with InvokeVirtualBooleanMethod.
		/// </summary>
		public virtual unsafe bool NightBus {
			[global::Android.Runtime.Register ("isNightBus", "()Z", "GetIsNightBusHandler")]
			get {
				const string __id = "isNightBus.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setNightBus", "(Z)V", "GetSetNightBus_ZHandler")]
			set {
				const string __id = "setNightBus.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getSteps;
#pragma warning disable 0169
		static Delegate GetGetStepsHandler ()
		{
			if (cb_getSteps == null)
				cb_getSteps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSteps);
			return cb_getSteps;
		}

		/// <summary>
		/// Converts the managed Steps list into a new local reference to a java.util.List and
		/// returns it to Java as the call's result.
		/// </summary>
		static IntPtr n_GetSteps (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusStep>.ToLocalJniHandle (__this.Steps);
		}

		static Delegate? cb_setSteps_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetSteps_Ljava_util_List_Handler ()
		{
			if (cb_setSteps_Ljava_util_List_ == null)
				cb_setSteps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSteps_Ljava_util_List_);
			return cb_setSteps_Ljava_util_List_;
		}

		static void n_SetSteps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming java.util.List without taking over native_p0, then hands it to
			// the Steps setter as an IList of BusStep.
			var p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusStep>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Steps = p0;
		}

		/// <summary>
		/// Each BusStep of the path. The getter takes over the local reference Java returns and
		/// wraps it as a list; the setter turns the managed list into a java.util.List reference
		/// for the call.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusStep> Steps {
			[global::Android.Runtime.Register ("getSteps", "()Ljava/util/List;", "GetGetStepsHandler")]
			get {
				const string __id = "getSteps.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusStep>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setSteps", "(Ljava/util/List;)V", "GetSetSteps_Ljava_util_List_Handler")]
			set {
				const string __id = "setSteps.(Ljava/util/List;)V";
				// The setter owns this local reference. The finally block deletes it even if the
				// Java call throws, and keeps value reachable until then.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusStep>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getWalkDistance;
#pragma warning disable 0169
		static Delegate GetGetWalkDistanceHandler ()
		{
			if (cb_getWalkDistance == null)
				cb_getWalkDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWalkDistance);
			return cb_getWalkDistance;
		}

		static float n_GetWalkDistance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WalkDistance;
		}

		static Delegate? cb_setWalkDistance_F;
#pragma warning disable 0169
		static Delegate GetSetWalkDistance_FHandler ()
		{
			if (cb_setWalkDistance_F == null)
				cb_setWalkDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetWalkDistance_F);
			return cb_setWalkDistance_F;
		}

		static void n_SetWalkDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WalkDistance = p0;
		}

		/// <summary>
		/// Same pattern as BusDistance, through getWalkDistance and setWalkDistance on the Java
		/// object.
		/// </summary>
		public virtual unsafe float WalkDistance {
			[global::Android.Runtime.Register ("getWalkDistance", "()F", "GetGetWalkDistanceHandler")]
			get {
				const string __id = "getWalkDistance.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setWalkDistance", "(F)V", "GetSetWalkDistance_FHandler")]
			set {
				const string __id = "setWalkDistance.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
