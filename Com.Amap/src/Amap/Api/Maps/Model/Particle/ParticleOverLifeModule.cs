/*
 * Wraps a Java particle-system settings object from the AMap Android SDK so that .NET code can
 * create one, give it color, rotation, size and velocity generators, and write it to an Android
 * Parcel. Every managed method looks up its Java counterpart by name and JNI signature through the
 * shared _members table and passes its arguments as raw JNI handles. Calls coming from Java go the
 * other way: static n_ callbacks turn the handles back into managed objects and call the virtual
 * managed methods, so subclasses can override them. The handler getters named in the Register
 * attributes create these callbacks lazily and cache them in the static delegate fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model.Particle {
	/// <summary>
	///  * <para>粒子集生命周期内的属性设置，可设置生命周期内的颜色集、大小集、速度集、角速度集(在2D空间有用)。</para>
	///  * <para> 
	/// <see><java-name>com.amap.api.maps.model.particle.ParticleOverLifeModule</java-name></see>  </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/amap/api/maps/model/particle/ParticleOverLifeModule", DoNotGenerateAcw=true)]
	public class ParticleOverLifeModule : global::Com.Autonavi.Amap.Mapcore.AbstractNativeInstance, global::Android.OS.IParcelable {
		
		/// <summary>
		/// Each cached delegate stays null until its handler getter is first asked for it. After
		/// that, the same instance is returned, so a delegate handed to the runtime keeps being
		/// referenced here.
		/// </summary>
		static Delegate cb_describeContents;
		static Delegate cb_setColorGenerate_Lcom_amap_api_maps_model_particle_ColorGenerate_;
		static Delegate cb_setRotateOverLife_Lcom_amap_api_maps_model_particle_RotationOverLife_;
		static Delegate cb_setSizeOverLife_Lcom_amap_api_maps_model_particle_SizeOverLife_;
		static Delegate cb_setVelocityOverLife_Lcom_amap_api_maps_model_particle_VelocityGenerate_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps.model.particle']/class[@name='ParticleOverLifeModule']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field on every access instead of caching it.
				// TransferLocalRef hands the local reference returned by the field read over to
				// the wrapper, which then releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI class reference resolved for the Java class named in _members, for callers that
		/// need the raw class handle.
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
		/// ThresholdClass and ThresholdType both report this class, not the runtime type of the
		/// instance. The base object uses them to tell a plain wrapper apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// ownership of the given reference.
		/// </summary>
		protected ParticleOverLifeModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model.particle']/class[@name='ParticleOverLifeModule']/constructor[@name='ParticleOverLifeModule' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe ParticleOverLifeModule (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this instance, for example
			// when Java created the object and then activated its managed side. Creating a second
			// Java object here would orphan the first, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null reference; the managed side does not
				// check for it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object for the runtime type of this
				// instance, which may be a managed subclass. SetHandle must bind it before
				// FinishCreateInstance runs the Java constructor, so that callbacks made during
				// construction find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the JNI call returns, so its handle
				// cannot be released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model.particle']/class[@name='ParticleOverLifeModule']/constructor[@name='ParticleOverLifeModule' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ParticleOverLifeModule ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same three steps as the parcel constructor: allocate, bind the handle, then run
				// the no-argument Java constructor. There is no argument to keep alive.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute on DescribeContents names this getter. Java calls into the
		/// managed method only if a subclass overrides it and the runtime registers the native
		/// method through this delegate.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller owns the JNI reference to the Java object;
			// the wrapper found or created here must not release it.
			global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model.particle']/class[@name='ParticleOverLifeModule']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// When the instance is a managed subclass, Java.Interop calls the Java
				// implementation non-virtually. An override that calls base therefore reaches the
				// Java code instead of looping back into itself through n_DescribeContents.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback that lets Java reach an overriding SetColorGenerate. It follows the
		/// same lazy pattern as the other handler getters.
		/// </summary>
		static Delegate GetSetColorGenerate_Lcom_amap_api_maps_model_particle_ColorGenerate_Handler ()
		{
			if (cb_setColorGenerate_Lcom_amap_api_maps_model_particle_ColorGenerate_ == null)
				cb_setColorGenerate_Lcom_amap_api_maps_model_particle_ColorGenerate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColorGenerate_Lcom_amap_api_maps_model_particle_ColorGenerate_);
			return cb_setColorGenerate_Lcom_amap_api_maps_model_particle_ColorGenerate_;
		}

		static void n_SetColorGenerate_Lcom_amap_api_maps_model_particle_ColorGenerate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership. A null Java reference arrives here
			// as a zero handle and is passed on to the managed setter.
			global::Com.Amap.Api.Maps.Model.Particle.ColorGenerate p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.ColorGenerate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetColorGenerate (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model.particle']/class[@name='ParticleOverLifeModule']/method[@name='setColorGenerate' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.particle.ColorGenerate']]"
		[Register ("setColorGenerate", "(Lcom/amap/api/maps/model/particle/ColorGenerate;)V", "GetSetColorGenerate_Lcom_amap_api_maps_model_particle_ColorGenerate_Handler")]
		public virtual unsafe void SetColorGenerate (global::Com.Amap.Api.Maps.Model.Particle.ColorGenerate p0)
		{
			const string __id = "setColorGenerate.(Lcom/amap/api/maps/model/particle/ColorGenerate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a null reference to Java. What the Java setter does with it
				// is decided on the Java side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the generator wrapper alive for the whole JNI call; without it, its handle
				// could be collected while Java reads it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback getter for SetRotateOverLife, used only when a managed subclass overrides that
		/// method.
		/// </summary>
		static Delegate GetSetRotateOverLife_Lcom_amap_api_maps_model_particle_RotationOverLife_Handler ()
		{
			if (cb_setRotateOverLife_Lcom_amap_api_maps_model_particle_RotationOverLife_ == null)
				cb_setRotateOverLife_Lcom_amap_api_maps_model_particle_RotationOverLife_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRotateOverLife_Lcom_amap_api_maps_model_particle_RotationOverLife_);
			return cb_setRotateOverLife_Lcom_amap_api_maps_model_particle_RotationOverLife_;
		}

		static void n_SetRotateOverLife_Lcom_amap_api_maps_model_particle_RotationOverLife_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming handle into its RotationOverLife wrapper without taking
			// ownership, then dispatches to the possibly overridden setter.
			global::Com.Amap.Api.Maps.Model.Particle.RotationOverLife p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.RotationOverLife> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRotateOverLife (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model.particle']/class[@name='ParticleOverLifeModule']/method[@name='setRotateOverLife' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.particle.RotationOverLife']]"
		[Register ("setRotateOverLife", "(Lcom/amap/api/maps/model/particle/RotationOverLife;)V", "GetSetRotateOverLife_Lcom_amap_api_maps_model_particle_RotationOverLife_Handler")]
		public virtual unsafe void SetRotateOverLife (global::Com.Amap.Api.Maps.Model.Particle.RotationOverLife p0)
		{
			const string __id = "setRotateOverLife.(Lcom/amap/api/maps/model/particle/RotationOverLife;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The method is looked up by the signature in __id, so the argument must be a
				// RotationOverLife handle or zero.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback getter for SetSizeOverLife; the delegate is built once and then reused.
		/// </summary>
		static Delegate GetSetSizeOverLife_Lcom_amap_api_maps_model_particle_SizeOverLife_Handler ()
		{
			if (cb_setSizeOverLife_Lcom_amap_api_maps_model_particle_SizeOverLife_ == null)
				cb_setSizeOverLife_Lcom_amap_api_maps_model_particle_SizeOverLife_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSizeOverLife_Lcom_amap_api_maps_model_particle_SizeOverLife_);
			return cb_setSizeOverLife_Lcom_amap_api_maps_model_particle_SizeOverLife_;
		}

		static void n_SetSizeOverLife_Lcom_amap_api_maps_model_particle_SizeOverLife_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper is borrowed, not owned, because the JNI reference belongs to the Java
			// caller.
			global::Com.Amap.Api.Maps.Model.Particle.SizeOverLife p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.SizeOverLife> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSizeOverLife (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model.particle']/class[@name='ParticleOverLifeModule']/method[@name='setSizeOverLife' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.particle.SizeOverLife']]"
		[Register ("setSizeOverLife", "(Lcom/amap/api/maps/model/particle/SizeOverLife;)V", "GetSetSizeOverLife_Lcom_amap_api_maps_model_particle_SizeOverLife_Handler")]
		public virtual unsafe void SetSizeOverLife (global::Com.Amap.Api.Maps.Model.Particle.SizeOverLife p0)
		{
			const string __id = "setSizeOverLife.(Lcom/amap/api/maps/model/particle/SizeOverLife;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only one JNI argument slot is allocated on the stack, which matches the
				// single-parameter signature in __id.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback getter for SetVelocityOverLife. Its parameter type is VelocityGenerate, as the
		/// JNI signature shows.
		/// </summary>
		static Delegate GetSetVelocityOverLife_Lcom_amap_api_maps_model_particle_VelocityGenerate_Handler ()
		{
			if (cb_setVelocityOverLife_Lcom_amap_api_maps_model_particle_VelocityGenerate_ == null)
				cb_setVelocityOverLife_Lcom_amap_api_maps_model_particle_VelocityGenerate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVelocityOverLife_Lcom_amap_api_maps_model_particle_VelocityGenerate_);
			return cb_setVelocityOverLife_Lcom_amap_api_maps_model_particle_VelocityGenerate_;
		}

		static void n_SetVelocityOverLife_Lcom_amap_api_maps_model_particle_VelocityGenerate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the handle into a VelocityGenerate wrapper and forwards it to the virtual
			// managed setter.
			global::Com.Amap.Api.Maps.Model.Particle.VelocityGenerate p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.VelocityGenerate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVelocityOverLife (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model.particle']/class[@name='ParticleOverLifeModule']/method[@name='setVelocityOverLife' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.particle.VelocityGenerate']]"
		[Register ("setVelocityOverLife", "(Lcom/amap/api/maps/model/particle/VelocityGenerate;)V", "GetSetVelocityOverLife_Lcom_amap_api_maps_model_particle_VelocityGenerate_Handler")]
		public virtual unsafe void SetVelocityOverLife (global::Com.Amap.Api.Maps.Model.Particle.VelocityGenerate p0)
		{
			const string __id = "setVelocityOverLife.(Lcom/amap/api/maps/model/particle/VelocityGenerate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null generator becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Its delegate type takes an extra int because Java passes the write flags as a primitive.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Particle.ParticleOverLifeModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java int is cast directly to ParcelableWriteFlags, with no check. A value such
			// as 1 maps to whichever enum member has that value, and bits that no member defines
			// are still carried through.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model.particle']/class[@name='ParticleOverLifeModule']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two slots hold the parcel handle and the flags, in the order given by the
				// signature "(Landroid/os/Parcel;I)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Casting back to int restores the exact bit pattern Java expects for the flags.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class name. It is a static readonly initializer, so
		/// it runs before any static or instance member above first uses _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/particle/ParticleOverLifeModule", typeof (ParticleOverLifeModule));

	}
}
