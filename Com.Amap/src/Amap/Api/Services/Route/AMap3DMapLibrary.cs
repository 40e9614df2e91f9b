/*
 * Wraps two Java route-result classes, DrivePath and DrivePlanPath, so managed code can create
 * them and read or write their values through JNI. Each property accessor or method builds a
 * "name.signature" key and calls the matching Java method through the class's static _members
 * table, converting strings, lists and Parcel handles on the way. In the other direction, each
 * Register attribute names a static connector that lazily builds and caches a delegate around an
 * n_ callback. When Java calls an overridden member, that callback finds the managed peer and
 * forwards to the virtual member. Construction must bind the managed peer to the new Java object
 * before the Java constructor runs.
 */
#pragma warning disable 1591

namespace Com.Amap.Api.Services.Route {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/DrivePath", DoNotGenerateAcw=true)]
	public class DrivePath : global::Com.Amap.Api.Services.Route.Path, global::Android.OS.IParcelable {
		/// <summary>
		/// One cached delegate per overridable Java method. Each stays null until its connector is
		/// first asked for it, and every later request reuses the same delegate.
		/// </summary>
		static System.Delegate cb_getRestriction;
		static System.Delegate cb_setRestriction_I;
		static System.Delegate cb_getSteps;
		static System.Delegate cb_setSteps_Ljava_util_List_;
		static System.Delegate cb_getStrategy;
		static System.Delegate cb_setStrategy_Ljava_lang_String_;
		static System.Delegate cb_getTollDistance;
		static System.Delegate cb_setTollDistance_F;
		static System.Delegate cb_getTolls;
		static System.Delegate cb_setTolls_F;
		static System.Delegate cb_getTotalTrafficlights;
		static System.Delegate cb_setTotalTrafficlights_I;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field by name and type descriptor on every access
				// and wraps the result. TransferLocalRef lets the wrapper take over and release
				// the local reference that the field read returned.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Hides the base class's class_ref, so code asking this type for its Java class gets
		/// DrivePath's class handle rather than the handle of Path.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Points all InstanceMethods and StaticFields lookups in this class at the DrivePath table
		/// instead of the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the Java class and managed type held in _members, so the base class measures
		/// dispatch against DrivePath rather than Path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. GetObject relies on it to build
		/// peers, for example for the CREATOR value or for the this pointer in callbacks.
		/// </summary>
		protected DrivePath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']/constructor[@name='DrivePath' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe DrivePath (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero Handle here means a Java instance
			// was already bound to this peer. In that case the constructor returns rather than
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A null Parcel is passed to Java as a null reference (IntPtr.Zero) rather than
			// raising an exception on the managed side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() lets a managed subclass get an instance of its own Java type. The
			// Java constructor may not run until FinishCreateInstance, after SetHandle has bound
			// this peer, so Java constructor code that calls overridden members can already find
			// the managed object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			// Keeps the Parcel wrapper reachable until the Java constructor has returned, so its
			// handle cannot be released while Java is still reading it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']/constructor[@name='DrivePath' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DrivePath ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same three-step order as the Parcel constructor, with no arguments for the "()V"
			// signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Connector named in the Register attribute on the Restriction getter. The runtime calls
		/// it to get the delegate that Java invokes when a managed subclass overrides
		/// getRestriction.
		/// </summary>
		static Delegate GetGetRestrictionHandler ()
		{
			if (cb_getRestriction == null)
				cb_getRestriction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRestriction);
			return cb_getRestriction;
		}

		/// <summary>
		/// Called from Java. It resolves the managed peer for native__this without taking ownership
		/// of the JNI reference and returns the virtual property, so an override in a subclass
		/// supplies the int.
		/// </summary>
		static int n_GetRestriction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Restriction;
		}

		static Delegate GetSetRestriction_IHandler ()
		{
			if (cb_setRestriction_I == null)
				cb_setRestriction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRestriction_I);
			return cb_setRestriction_I;
		}

		/// <summary>
		/// Java-to-managed path for setRestriction. The int arrives unchanged and goes through the
		/// virtual setter, so a managed override sees every write that Java makes.
		/// </summary>
		static void n_SetRestriction_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Restriction = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']/method[@name='getRestriction' and count(parameter)=0]"
		public virtual unsafe int Restriction {
			[global::Android.Runtime.Register ("getRestriction", "()I", "GetGetRestrictionHandler")]
			get {
				// The key is the Java method name followed by its JNI signature. "()I" means no
				// arguments and an int result, and the same key is used for the lookup that
				// _members caches.
				const string __id = "getRestriction.()I";
			
				// Virtual dispatch on the Java side, so a Java subclass's getRestriction is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setRestriction", "(I)V", "GetSetRestriction_IHandler")]
			set {
				const string __id = "setRestriction.(I)V";
				// One slot for the single int argument of the "(I)V" signature. It is
				// stack-allocated, so no cleanup is needed after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetStepsHandler ()
		{
			if (cb_getSteps == null)
				cb_getSteps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSteps);
			return cb_getSteps;
		}

		/// <summary>
		/// Converts the managed list to a new local JNI reference for Java to receive as the
		/// method's return value.
		/// </summary>
		static IntPtr n_GetSteps (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DriveStep>.ToLocalJniHandle (__this.Steps);
		}

		static Delegate GetSetSteps_Ljava_util_List_Handler ()
		{
			if (cb_setSteps_Ljava_util_List_ == null)
				cb_setSteps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSteps_Ljava_util_List_);
			return cb_setSteps_Ljava_util_List_;
		}

		static void n_SetSteps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List as an IList of DriveStep. DoNotTransfer leaves the
			// reference with the JNI frame, which frees it when the callback returns.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DriveStep> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DriveStep>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Steps = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']/method[@name='getSteps' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DriveStep> Steps {
			[global::Android.Runtime.Register ("getSteps", "()Ljava/util/List;", "GetGetStepsHandler")]
			get {
				const string __id = "getSteps.()Ljava/util/List;";
			
				// Returns the Java list as an object reference. FromJniHandle with
				// TransferLocalRef makes the managed IList own that local reference, so the getter
				// never deletes it itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DriveStep>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSteps", "(Ljava/util/List;)V", "GetSetSteps_Ljava_util_List_Handler")]
			set {
				const string __id = "setSteps.(Ljava/util/List;)V";
			// Turns the managed list into a local Java reference before the call. The finally
			// block deletes that reference even if the Java setter throws, so repeated sets do not
			// fill the local reference table.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DriveStep>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list alive until the Java call and the reference cleanup
					// are both done.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetStrategyHandler ()
		{
			if (cb_getStrategy == null)
				cb_getStrategy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStrategy);
			return cb_getStrategy;
		}

		/// <summary>
		/// Converts the managed string into a new Java string whose local reference is handed back
		/// to Java as the result.
		/// </summary>
		static IntPtr n_GetStrategy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Strategy);
		}

		static Delegate GetSetStrategy_Ljava_lang_String_Handler ()
		{
			if (cb_setStrategy_Ljava_lang_String_ == null)
				cb_setStrategy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStrategy_Ljava_lang_String_);
			return cb_setStrategy_Ljava_lang_String_;
		}

		static void n_SetStrategy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string. The incoming reference is left for JNI
			// to release.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Strategy = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']/method[@name='getStrategy' and count(parameter)=0]"
		public virtual unsafe string Strategy {
			[global::Android.Runtime.Register ("getStrategy", "()Ljava/lang/String;", "GetGetStrategyHandler")]
			get {
				const string __id = "getStrategy.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString with TransferLocalRef copies the characters and releases the local
				// reference that the call returned.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStrategy", "(Ljava/lang/String;)V", "GetSetStrategy_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStrategy.(Ljava/lang/String;)V";
			// The Java string is created before the call and deleted in finally, whether the call
			// completes or throws. No KeepAlive is needed because the managed string itself is
			// never passed to Java.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy caching as the other connectors: for example, the first call fills
		/// cb_getTollDistance, and later calls return that same delegate.
		/// </summary>
		static Delegate GetGetTollDistanceHandler ()
		{
			if (cb_getTollDistance == null)
				cb_getTollDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTollDistance);
			return cb_getTollDistance;
		}

		/// <summary>
		/// Java-to-managed path for getTollDistance, which returns the float from the virtual
		/// property.
		/// </summary>
		static float n_GetTollDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TollDistance = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']/method[@name='getTollDistance' and count(parameter)=0]"
		public virtual unsafe float TollDistance {
			[global::Android.Runtime.Register ("getTollDistance", "()F", "GetGetTollDistanceHandler")]
			get {
				const string __id = "getTollDistance.()F";
			
				// "()F" takes the Single path, so the Java float comes back as a C# float with no
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTollDistance", "(F)V", "GetSetTollDistance_FHandler")]
			set {
				const string __id = "setTollDistance.(F)V";
				// The float value goes straight into one argument slot that matches the "(F)V"
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetTollsHandler ()
		{
			if (cb_getTolls == null)
				cb_getTolls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTolls);
			return cb_getTolls;
		}

		/// <summary>
		/// Same pattern as TollDistance, for the Java getTolls method.
		/// </summary>
		static float n_GetTolls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tolls = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']/method[@name='getTolls' and count(parameter)=0]"
		public virtual unsafe float Tolls {
			[global::Android.Runtime.Register ("getTolls", "()F", "GetGetTollsHandler")]
			get {
				const string __id = "getTolls.()F";
			
				// Tolls uses the same float signatures as TollDistance, "()F" and "(F)V", but a
				// separate key, so each has its own cached method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTolls", "(F)V", "GetSetTolls_FHandler")]
			set {
				const string __id = "setTolls.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetTotalTrafficlightsHandler ()
		{
			if (cb_getTotalTrafficlights == null)
				cb_getTotalTrafficlights = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalTrafficlights);
			return cb_getTotalTrafficlights;
		}

		/// <summary>
		/// Java-to-managed path for getTotalTrafficlights, which returns the int from the virtual
		/// property.
		/// </summary>
		static int n_GetTotalTrafficlights (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalTrafficlights;
		}

		static Delegate GetSetTotalTrafficlights_IHandler ()
		{
			if (cb_setTotalTrafficlights_I == null)
				cb_setTotalTrafficlights_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalTrafficlights_I);
			return cb_setTotalTrafficlights_I;
		}

		static void n_SetTotalTrafficlights_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalTrafficlights = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePath']/method[@name='getTotalTrafficlights' and count(parameter)=0]"
		public virtual unsafe int TotalTrafficlights {
			[global::Android.Runtime.Register ("getTotalTrafficlights", "()I", "GetGetTotalTrafficlightsHandler")]
			get {
				const string __id = "getTotalTrafficlights.()I";
			
				// Integer read through the "()I" signature, in the same way as Restriction.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTotalTrafficlights", "(I)V", "GetSetTotalTrafficlights_IHandler")]
			set {
				const string __id = "setTotalTrafficlights.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		/// <summary>
		/// The class's JNI binding table, mapping the Java class name to this managed type. Every
		/// accessor, constructor and the Creator property in DrivePath goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/DrivePath", typeof (DrivePath));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/DrivePlanPath", DoNotGenerateAcw=true)]
	public class DrivePlanPath : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Delegate caches for DrivePlanPath's overridable methods, filled on first use by the
		/// matching connector, including describeContents and writeToParcel, which this class binds
		/// directly.
		/// </summary>
		static System.Delegate cb_getDistance;
		static System.Delegate cb_setDistance_F;
		static System.Delegate cb_getSteps;
		static System.Delegate cb_setSteps_Ljava_util_List_;
		static System.Delegate cb_getTrafficLights;
		static System.Delegate cb_describeContents;
		static System.Delegate cb_setTrafficLights_I;
		static System.Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Same CREATOR read as in DrivePath, but looked up through DrivePlanPath's own
				// _members, so it returns this class's creator.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Hides Java.Lang.Object's class_ref so the handle returned is the one for DrivePlanPath's
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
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
		/// Wraps an existing Java DrivePlanPath, for example the this pointer that GetObject
		/// resolves in the callbacks below.
		/// </summary>
		protected DrivePlanPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']/constructor[@name='DrivePlanPath' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DrivePlanPath ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already bound, so only one Java object exists
			// per peer.
			if (Handle != IntPtr.Zero)
				return;

			// Start and finish are split around SetHandle so that the Java constructor runs with
			// this peer already registered.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']/constructor[@name='DrivePlanPath' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe DrivePlanPath (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null Parcel becomes IntPtr.Zero, and the Parcel wrapper is kept alive until the
			// Java constructor returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Connector for getDistance. It creates the delegate once and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// Java-to-managed path that reports Distance through the virtual property.
		/// </summary>
		static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Com.Amap.Api.Services.Route.DrivePlanPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Distance = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']/method[@name='getDistance' and count(parameter)=0]"
		public virtual unsafe float Distance {
			[global::Android.Runtime.Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				const string __id = "getDistance.()F";
			
				// Float read through "()F". A managed subclass override of Distance replaces this
				// Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				const string __id = "setDistance.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Separate from DrivePath's cb_getSteps, because each class has its own static field and
		/// list element type.
		/// </summary>
		static Delegate GetGetStepsHandler ()
		{
			if (cb_getSteps == null)
				cb_getSteps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSteps);
			return cb_getSteps;
		}

		static IntPtr n_GetSteps (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Element type here is DrivePlanStep, not DriveStep, so a list built for DrivePath
			// cannot be passed in its place.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePlanStep>.ToLocalJniHandle (__this.Steps);
		}

		static Delegate GetSetSteps_Ljava_util_List_Handler ()
		{
			if (cb_setSteps_Ljava_util_List_ == null)
				cb_setSteps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSteps_Ljava_util_List_);
			return cb_setSteps_Ljava_util_List_;
		}

		static void n_SetSteps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking the reference, which stays owned by the
			// JNI frame.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DrivePlanStep> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePlanStep>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Steps = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']/method[@name='getSteps' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DrivePlanStep> Steps {
			[global::Android.Runtime.Register ("getSteps", "()Ljava/util/List;", "GetGetStepsHandler")]
			get {
				const string __id = "getSteps.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The managed IList owns the returned local reference through TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePlanStep>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSteps", "(Ljava/util/List;)V", "GetSetSteps_Ljava_util_List_Handler")]
			set {
				const string __id = "setSteps.(Ljava/util/List;)V";
			// Creates a local list reference and deletes it in finally after the Java call. The
			// managed list is kept alive until that cleanup is done.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePlanStep>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetTrafficLightsHandler ()
		{
			if (cb_getTrafficLights == null)
				cb_getTrafficLights = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTrafficLights);
			return cb_getTrafficLights;
		}

		/// <summary>
		/// Java-to-managed path for getTrafficLights, which returns the virtual property.
		/// </summary>
		static float n_GetTrafficLights (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrafficLights;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']/method[@name='getTrafficLights' and count(parameter)=0]"
		public virtual unsafe float TrafficLights {
			// TrafficLights has only a getter. Writes go through the SetTrafficLights method,
			// which has its own connector and callback.
			[global::Android.Runtime.Register ("getTrafficLights", "()F", "GetGetTrafficLightsHandler")]
			get {
				const string __id = "getTrafficLights.()F";
			
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Called when Java invokes describeContents on a managed subclass. It returns the result
		/// of the virtual method.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			
			// Returns the Java object's describeContents result unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate GetSetTrafficLights_IHandler ()
		{
			if (cb_setTrafficLights_I == null)
				cb_setTrafficLights_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTrafficLights_I);
			return cb_setTrafficLights_I;
		}

		/// <summary>
		/// Java-to-managed path that forwards the int to the virtual SetTrafficLights method.
		/// </summary>
		static void n_SetTrafficLights_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTrafficLights (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']/method[@name='setTrafficLights' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTrafficLights", "(I)V", "GetSetTrafficLights_IHandler")]
		public virtual unsafe void SetTrafficLights (int p0)
		{
			const string __id = "setTrafficLights.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int argument is passed as is to the Java method with signature "(I)V".
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The flags arrive as a raw int and are cast to the ParcelableWriteFlags enum without
		/// checking. For example, 1 becomes ParcelableWriteFlags.ReturnValue, and any unknown bit
		/// stays in the value.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Route.DrivePlanPath __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DrivePlanPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This lookup passes no jnienv, unlike the lookup for this, but also leaves the Parcel
			// reference owned by the JNI frame.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DrivePlanPath']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			// Two slots: the Parcel handle, where null becomes IntPtr.Zero, and the flags cast
			// back to int. For example, ReturnValue is sent as 1 to match the
			// "(Landroid/os/Parcel;I)V" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Parcel wrapper reachable until Java has finished writing into it.
			GC.KeepAlive (p0);
		}
		
		/// <summary>
		/// Binding table for DrivePlanPath. Every member above, including Creator, resolves its
		/// Java class, methods and fields through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/DrivePlanPath", typeof (DrivePlanPath));
	}
}
#pragma warning restore 1591
