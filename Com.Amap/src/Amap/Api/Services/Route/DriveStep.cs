/*
 * Exposes a Java DriveStep object to managed code as a peer that holds its JNI handle, with every
 * read and write forwarded to the Java object. Each property getter or setter looks up the Java
 * method in the shared static _members table by a "name.signature" string, converts strings and
 * lists across JNI, and frees any local reference it created. The reverse path runs when Java
 * calls one of these methods on a managed subclass: the handler named in the Register attribute
 * lazily builds a cached delegate over an n_ method, which finds the managed peer and calls the
 * virtual member. Parcel support comes from the Parcel constructor, Creator, DescribeContents and
 * WriteToParcel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	/// <java-name>com/amap/api/services/route/DriveStep</java-name>
	[global::Android.Runtime.Register ("com/amap/api/services/route/DriveStep", DoNotGenerateAcw=true)]
	public class DriveStep : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Handle of the Java class, read from the shared _members table rather than looked up
		/// again; "new" hides the base class member of the same name so code in this type resolves
		/// to DriveStep's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so lookups made through the
		/// base resolve against the DriveStep class and not a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType below, gives the base type the Java class and the managed
		/// type bound to this wrapper, so it can compare them with the runtime type of an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members, which is DriveStep itself because of the typeof
		/// argument passed when the table was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// whether this wrapper takes over the reference javaReference points at (and later
		/// releases it) or leaves it with the caller.
		/// </summary>
		protected DriveStep (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// One table per class, created once and shared by every instance. All method and field
		/// lookups below go through it by "name.signature" strings, for example "setDistance.(F)V"
		/// meaning a method taking one float and returning void.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/amap/api/services/route/DriveStep", typeof (DriveStep));

		/// <java-name>CREATOR</java-name>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static Java field CREATOR on every access, with its JNI type spelled
				// after the dot. TransferLocalRef hands the local reference from the field read to
				// the returned wrapper, which then owns and releases it, so the caller has nothing
				// to free.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds a new Java DriveStep from a Parcel. The base is called with a zero handle and
		/// DoNotTransfer so no Java object exists yet when the body starts.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe DriveStep (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set before the body runs, a Java object is already bound to
			// this instance; returning here stops a second Java object from being created for the
			// same peer.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Parcel is passed as a zero handle, which JNI treats as a Java null; the Java
			// constructor decides what happens then.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing this.GetType() rather than typeof(DriveStep) lets a managed subclass be
			// taken into account when the Java object is allocated.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
			// The handle must be set before FinishCreateInstance runs the Java constructor, so any
			// call back into managed code made during construction can find this peer.
			// TransferLocalRef means this object now owns the returned reference.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			// Keeps the Parcel wrapper reachable until the JNI call has returned; without it the
			// wrapper could be collected and its handle released while Java still reads from it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Same create-then-bind sequence as the Parcel constructor, but for the Java constructor
		/// with signature "()V", so no argument array is needed and null is passed.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DriveStep () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer){
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the delegate Java invokes for getAction; stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_getAction;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on Action's getter and reached only through
		/// that name, which is why warning 0169 for unused members is silenced around it. Creates
		/// the delegate on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Runs when Java calls getAction on an object whose managed type overrides Action.
		/// DoNotTransfer is used because the incoming reference belongs to the JNI caller; the
		/// value read through the virtual property is turned into a new Java string handed back as
		/// the result.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setAction delegate, filled by the handler below on first use.
		/// </summary>
		static Delegate? cb_setAction_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetAction_Ljava_lang_String_ in a delegate and keeps it in the field
		/// above so later requests reuse it.
		/// </summary>
		static Delegate GetSetAction_Ljava_lang_String_Handler ()
		{
			if (cb_setAction_Ljava_lang_String_ == null)
				cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAction_Ljava_lang_String_);
			return cb_setAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, since the caller keeps and
		/// frees that reference, then assigns through the virtual property so any override sees the
		/// value.
		/// </summary>
		static void n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Action = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; the getter and setter each call the Java
		/// method virtually, so an override defined in Java is also reached.
		/// </summary>
		public virtual unsafe string? Action {
			[global::Android.Runtime.Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler")]
			get {
				const string __id = "getAction.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef converts the returned Java string into a managed string and
				// releases the local reference in the same step, so nothing is left for the caller
				// to free.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAction", "(Ljava/lang/String;)V", "GetSetAction_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string as a local reference that this setter owns and must
				// release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAction.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The finally block deletes the local string reference even when the Java call
					// throws, so repeated failing assignments do not leave references behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getAssistantAction, working the same way as cb_getAction.
		/// </summary>
		static Delegate? cb_getAssistantAction;
#pragma warning disable 0169
		static Delegate GetGetAssistantActionHandler ()
		{
			if (cb_getAssistantAction == null)
				cb_getAssistantAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAssistantAction);
			return cb_getAssistantAction;
		}

		/// <summary>
		/// Java-to-managed entry for getAssistantAction: finds the peer without taking ownership
		/// and returns its AssistantAction as a new Java string.
		/// </summary>
		static IntPtr n_GetAssistantAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AssistantAction);
		}
#pragma warning restore 0169

		static Delegate? cb_setAssistantAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAssistantAction_Ljava_lang_String_Handler ()
		{
			if (cb_setAssistantAction_Ljava_lang_String_ == null)
				cb_setAssistantAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAssistantAction_Ljava_lang_String_);
			return cb_setAssistantAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the string from Java without taking its reference and routes it through the
		/// virtual AssistantAction setter.
		/// </summary>
		static void n_SetAssistantAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AssistantAction = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same ownership rules as Action: the getter releases the
		/// returned reference while converting it, and the setter frees its own string in finally.
		/// </summary>
		public virtual unsafe string? AssistantAction {
			[global::Android.Runtime.Register ("getAssistantAction", "()Ljava/lang/String;", "GetGetAssistantActionHandler")]
			get {
				const string __id = "getAssistantAction.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAssistantAction", "(Ljava/lang/String;)V", "GetSetAssistantAction_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAssistantAction.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDistance; its marshal type ends in F because the Java method
		/// returns a float.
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
		/// Float values cross JNI directly as primitives, so no reference is created or freed here,
		/// unlike the string handlers above.
		/// </summary>
		static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		/// <summary>
		/// Receives the float Java passed and assigns it through the virtual Distance property.
		/// </summary>
		static void n_SetDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Distance = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Primitive float property: the getter returns the float from the Java call as is, and the
		/// setter needs no try/finally because it creates no reference to release.
		/// </summary>
		public virtual unsafe float Distance {
			[global::Android.Runtime.Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				const string __id = "getDistance.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The float goes straight into the one-slot argument array; a value such as 1250.5
				// arrives in Java unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDistance.(F)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getDuration, a float getter like getDistance.
		/// </summary>
		static Delegate? cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Returns the peer's Duration straight to Java with no conversion.
		/// </summary>
		static float n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Duration;
		}
#pragma warning restore 0169

		static Delegate? cb_setDuration_F;
#pragma warning disable 0169
		static Delegate GetSetDuration_FHandler ()
		{
			if (cb_setDuration_F == null)
				cb_setDuration_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDuration_F);
			return cb_setDuration_F;
		}

		/// <summary>
		/// Writes the float from Java through the virtual Duration setter.
		/// </summary>
		static void n_SetDuration_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Duration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property bound to getDuration and setDuration, passed by value in both directions.
		/// </summary>
		public virtual unsafe float Duration {
			[global::Android.Runtime.Register ("getDuration", "()F", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDuration", "(F)V", "GetSetDuration_FHandler")]
			set {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDuration.(F)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getInstruction.
		/// </summary>
		static Delegate? cb_getInstruction;
#pragma warning disable 0169
		static Delegate GetGetInstructionHandler ()
		{
			if (cb_getInstruction == null)
				cb_getInstruction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstruction);
			return cb_getInstruction;
		}

		/// <summary>
		/// Java-to-managed path for getInstruction: reads the virtual property and returns a new
		/// Java string to the caller.
		/// </summary>
		static IntPtr n_GetInstruction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Instruction);
		}
#pragma warning restore 0169

		static Delegate? cb_setInstruction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInstruction_Ljava_lang_String_Handler ()
		{
			if (cb_setInstruction_Ljava_lang_String_ == null)
				cb_setInstruction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInstruction_Ljava_lang_String_);
			return cb_setInstruction_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument without owning it and assigns it to Instruction.
		/// </summary>
		static void n_SetInstruction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Instruction = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property bound to getInstruction and setInstruction, with the same reference
		/// handling as Action.
		/// </summary>
		public virtual unsafe string? Instruction {
			[global::Android.Runtime.Register ("getInstruction", "()Ljava/lang/String;", "GetGetInstructionHandler")]
			get {
				const string __id = "getInstruction.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setInstruction", "(Ljava/lang/String;)V", "GetSetInstruction_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInstruction.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getOrientation.
		/// </summary>
		static Delegate? cb_getOrientation;
#pragma warning disable 0169
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Returns the peer's Orientation to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Orientation);
		}
#pragma warning restore 0169

		static Delegate? cb_setOrientation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrientation_Ljava_lang_String_Handler ()
		{
			if (cb_setOrientation_Ljava_lang_String_ == null)
				cb_setOrientation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrientation_Ljava_lang_String_);
			return cb_setOrientation_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the incoming Java string without taking its reference and assigns it to
		/// Orientation.
		/// </summary>
		static void n_SetOrientation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property bound to getOrientation and setOrientation; its setter frees its
		/// temporary string in finally.
		/// </summary>
		public virtual unsafe string? Orientation {
			[global::Android.Runtime.Register ("getOrientation", "()Ljava/lang/String;", "GetGetOrientationHandler")]
			get {
				const string __id = "getOrientation.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOrientation", "(Ljava/lang/String;)V", "GetSetOrientation_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrientation.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPolyline, whose Java method returns a java.util.List.
		/// </summary>
		static Delegate? cb_getPolyline;
#pragma warning disable 0169
		static Delegate GetGetPolylineHandler ()
		{
			if (cb_getPolyline == null)
				cb_getPolyline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPolyline);
			return cb_getPolyline;
		}

		/// <summary>
		/// Converts the managed list returned by the virtual Polyline property into a Java list
		/// handle given back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetPolyline (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__this.Polyline);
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

		/// <summary>
		/// Wraps Java's list without taking ownership; the trailing ! only silences the nullable
		/// warning and performs no check.
		/// </summary>
		static void n_SetPolyline_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Polyline = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of LatLonPoint crossing JNI as java.util.List; conversion happens on every get and
		/// set, so each call yields a fresh wrapper rather than a cached one.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>? Polyline {
			[global::Android.Runtime.Register ("getPolyline", "()Ljava/util/List;", "GetGetPolylineHandler")]
			get {
				const string __id = "getPolyline.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the local reference from the Java call to the returned
				// wrapper, which takes charge of releasing it.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPolyline", "(Ljava/util/List;)V", "GetSetPolyline_Ljava_util_List_Handler")]
			set {
				// Produces a Java list handle for the managed list; this setter owns that local
				// reference and must free it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPolyline.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call is finished, since the
					// Java handle was built from it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRoad.
		/// </summary>
		static Delegate? cb_getRoad;
#pragma warning disable 0169
		static Delegate GetGetRoadHandler ()
		{
			if (cb_getRoad == null)
				cb_getRoad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoad);
			return cb_getRoad;
		}

		/// <summary>
		/// Java-to-managed path for getRoad, returning the peer's Road as a new Java string.
		/// </summary>
		static IntPtr n_GetRoad (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		/// <summary>
		/// Takes the Java string without owning it and assigns it to the virtual Road property.
		/// </summary>
		static void n_SetRoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Road = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property bound to getRoad and setRoad, handled like Action.
		/// </summary>
		public virtual unsafe string? Road {
			[global::Android.Runtime.Register ("getRoad", "()Ljava/lang/String;", "GetGetRoadHandler")]
			get {
				const string __id = "getRoad.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRoad", "(Ljava/lang/String;)V", "GetSetRoad_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRoad.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRouteSearchCityList, a list getter like getPolyline.
		/// </summary>
		static Delegate? cb_getRouteSearchCityList;
#pragma warning disable 0169
		static Delegate GetGetRouteSearchCityListHandler ()
		{
			if (cb_getRouteSearchCityList == null)
				cb_getRouteSearchCityList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRouteSearchCityList);
			return cb_getRouteSearchCityList;
		}

		/// <summary>
		/// Converts the peer's RouteSearchCityList into a Java list local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetRouteSearchCityList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteSearchCity>.ToLocalJniHandle (__this.RouteSearchCityList);
		}
#pragma warning restore 0169

		static Delegate? cb_setRouteSearchCityList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetRouteSearchCityList_Ljava_util_List_Handler ()
		{
			if (cb_setRouteSearchCityList_Ljava_util_List_ == null)
				cb_setRouteSearchCityList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRouteSearchCityList_Ljava_util_List_);
			return cb_setRouteSearchCityList_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list without ownership and assigns it through the virtual property.
		/// </summary>
		static void n_SetRouteSearchCityList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteSearchCity>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RouteSearchCityList = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of RouteSearchCity handled like Polyline: converted on each access, local reference
		/// deleted in finally, managed list kept alive until the call returns.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RouteSearchCity>? RouteSearchCityList {
			[global::Android.Runtime.Register ("getRouteSearchCityList", "()Ljava/util/List;", "GetGetRouteSearchCityListHandler")]
			get {
				const string __id = "getRouteSearchCityList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteSearchCity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRouteSearchCityList", "(Ljava/util/List;)V", "GetSetRouteSearchCityList_Ljava_util_List_Handler")]
			set {
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteSearchCity>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRouteSearchCityList.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTMCs.
		/// </summary>
		static Delegate? cb_getTMCs;
#pragma warning disable 0169
		static Delegate GetGetTMCsHandler ()
		{
			if (cb_getTMCs == null)
				cb_getTMCs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTMCs);
			return cb_getTMCs;
		}

		/// <summary>
		/// Converts the peer's TMCs list into a Java list local reference for the caller.
		/// </summary>
		static IntPtr n_GetTMCs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.ToLocalJniHandle (__this.TMCs);
		}
#pragma warning restore 0169

		static Delegate? cb_setTMCs_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTMCs_Ljava_util_List_Handler ()
		{
			if (cb_setTMCs_Ljava_util_List_ == null)
				cb_setTMCs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTMCs_Ljava_util_List_);
			return cb_setTMCs_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list of TMC without owning it and assigns it through TMCs.
		/// </summary>
		static void n_SetTMCs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TMCs = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of TMC with the same per-call conversion and cleanup as Polyline.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.TMC>? TMCs {
			[global::Android.Runtime.Register ("getTMCs", "()Ljava/util/List;", "GetGetTMCsHandler")]
			get {
				const string __id = "getTMCs.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTMCs", "(Ljava/util/List;)V", "GetSetTMCs_Ljava_util_List_Handler")]
			set {
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TMC>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTMCs.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTollDistance, a float getter.
		/// </summary>
		static Delegate? cb_getTollDistance;
#pragma warning disable 0169
		static Delegate GetGetTollDistanceHandler ()
		{
			if (cb_getTollDistance == null)
				cb_getTollDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTollDistance);
			return cb_getTollDistance;
		}

		/// <summary>
		/// Returns the peer's TollDistance to Java as a primitive float.
		/// </summary>
		static float n_GetTollDistance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TollDistance;
		}
#pragma warning restore 0169

		static Delegate? cb_setTollDistance_F;
#pragma warning disable 0169
		static Delegate GetSetTollDistance_FHandler ()
		{
			if (cb_setTollDistance_F == null)
				cb_setTollDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTollDistance_F);
			return cb_setTollDistance_F;
		}

		/// <summary>
		/// Assigns the float from Java through the virtual TollDistance setter.
		/// </summary>
		static void n_SetTollDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TollDistance = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property bound to getTollDistance and setTollDistance, with no references to
		/// manage.
		/// </summary>
		public virtual unsafe float TollDistance {
			[global::Android.Runtime.Register ("getTollDistance", "()F", "GetGetTollDistanceHandler")]
			get {
				const string __id = "getTollDistance.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTollDistance", "(F)V", "GetSetTollDistance_FHandler")]
			set {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTollDistance.(F)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getTollRoad.
		/// </summary>
		static Delegate? cb_getTollRoad;
#pragma warning disable 0169
		static Delegate GetGetTollRoadHandler ()
		{
			if (cb_getTollRoad == null)
				cb_getTollRoad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTollRoad);
			return cb_getTollRoad;
		}

		/// <summary>
		/// Returns the peer's TollRoad to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetTollRoad (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TollRoad);
		}
#pragma warning restore 0169

		static Delegate? cb_setTollRoad_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTollRoad_Ljava_lang_String_Handler ()
		{
			if (cb_setTollRoad_Ljava_lang_String_ == null)
				cb_setTollRoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTollRoad_Ljava_lang_String_);
			return cb_setTollRoad_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the incoming string without owning it and assigns it to TollRoad.
		/// </summary>
		static void n_SetTollRoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TollRoad = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property bound to getTollRoad and setTollRoad, handled like Action.
		/// </summary>
		public virtual unsafe string? TollRoad {
			[global::Android.Runtime.Register ("getTollRoad", "()Ljava/lang/String;", "GetGetTollRoadHandler")]
			get {
				const string __id = "getTollRoad.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTollRoad", "(Ljava/lang/String;)V", "GetSetTollRoad_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTollRoad.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTolls, a float getter.
		/// </summary>
		static Delegate? cb_getTolls;
#pragma warning disable 0169
		static Delegate GetGetTollsHandler ()
		{
			if (cb_getTolls == null)
				cb_getTolls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTolls);
			return cb_getTolls;
		}

		/// <summary>
		/// Returns the peer's Tolls to Java as a primitive float.
		/// </summary>
		static float n_GetTolls (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Tolls;
		}
#pragma warning restore 0169

		static Delegate? cb_setTolls_F;
#pragma warning disable 0169
		static Delegate GetSetTolls_FHandler ()
		{
			if (cb_setTolls_F == null)
				cb_setTolls_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTolls_F);
			return cb_setTolls_F;
		}

		/// <summary>
		/// Assigns the float from Java through the virtual Tolls setter.
		/// </summary>
		static void n_SetTolls_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Tolls = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property bound to getTolls and setTolls.
		/// </summary>
		public virtual unsafe float Tolls {
			[global::Android.Runtime.Register ("getTolls", "()F", "GetGetTollsHandler")]
			get {
				const string __id = "getTolls.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTolls", "(F)V", "GetSetTolls_FHandler")]
			set {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTolls.(F)V", this, __args);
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

		/// <summary>
		/// Lets Java reach a managed override of DescribeContents when it calls describeContents on
		/// such an object.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Part of IParcelable; returns whatever int the Java describeContents yields, with no
		/// conversion.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for writeToParcel, which takes a Parcel and an int.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-managed path for writeToParcel. The Parcel is wrapped without ownership because
		/// Java keeps it; the int is cast to the flags enum, and a cast keeps bits that match no
		/// named member.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DriveStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Java passes 1 for a write of a return value, which this cast turns into
			// ParcelableWriteFlags.ReturnValue; 0 becomes the enum's zero value.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Part of IParcelable; forwards the Parcel and flags to the Java writeToParcel, so the
		/// fields are written by Java and not by managed code.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null Parcel becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The enum goes back to its int value, so ReturnValue arrives as 1, the reverse of the
			// cast in n_WriteToParcel_Landroid_os_Parcel_I.
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Parcel wrapper alive until the Java call returns, as in the Parcel
			// constructor.
			GC.KeepAlive (p0);
		}
	}
}
