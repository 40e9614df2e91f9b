/*
 * Binds the Java parcelable creator for polygon options in both directions. C# calls to
 * `CreateFromParcel` and `NewArray` go to Java through the shared member table. Java calls come
 * back through the static `n_` callbacks, which find the managed peer and invoke those virtual
 * methods, so a C# subclass's overrides run. Each handler getter builds its callback delegate on
 * first use and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptionsCreator']"
	[global::Android.Runtime.Register ("com/amap/api/maps/model/PolygonOptionsCreator", DoNotGenerateAcw=true)]
	public class PolygonOptionsCreator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
		/// <summary>
		/// The member table shared by the constructor and both methods, keyed by the Java class
		/// name and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/PolygonOptionsCreator", typeof (PolygonOptionsCreator));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Protected, so subclasses and the runtime can wrap an existing Java creator, with
		/// `transfer` deciding who owns the reference.
		/// </summary>
		protected PolygonOptionsCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptionsCreator']/constructor[@name='PolygonOptionsCreator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PolygonOptionsCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Creates the Java object and binds its handle before `FinishCreateInstance` is given
			// `this`.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for the `createFromParcel` callback after its first creation.
		/// </summary>
		static Delegate? cb_createFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in `CreateFromParcel`'s `Register` attribute. On first call it
		/// wraps `n_CreateFromParcel_Landroid_os_Parcel_` in a delegate and stores it, and later
		/// calls return the stored delegate.
		/// </summary>
		static Delegate GetCreateFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_createFromParcel_Landroid_os_Parcel_ == null)
				cb_createFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFromParcel_Landroid_os_Parcel_);
			return cb_createFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Entry point when Java calls `createFromParcel`. It resolves the creator and parcel
		/// wrappers with `DoNotTransfer` because those references still belong to the Java caller,
		/// calls the virtual method, and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_CreateFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Model.PolygonOptionsCreator __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptionsCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? __ret = __this.CreateFromParcel (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptionsCreator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/amap/api/maps/model/PolygonOptions;", "GetCreateFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? p0)
		{
			const string __id = "createFromParcel.(Landroid/os/Parcel;)Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Forwards the call to the Java `createFromParcel`, passing the parcel reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is typed as `Java.Lang.Object`, so callers must cast it to
			// `PolygonOptions` themselves.
			var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rsval;
		}

		/// <summary>
		/// Caches the delegate for the `newArray` callback.
		/// </summary>
		static Delegate? cb_newArray_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the `newArray` callback delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetNewArray_IHandler ()
		{
			if (cb_newArray_I == null)
				cb_newArray_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NewArray_I);
			return cb_newArray_I;
		}

		/// <summary>
		/// Entry point when Java calls `newArray`. It finds the managed creator, calls its
		/// `NewArray(p0)`, and converts the managed array it returns into a Java array.
		/// </summary>
		static IntPtr n_NewArray_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptionsCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NewArray (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptionsCreator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[return: global::Android.Runtime.GeneratedArray]
		[global::Android.Runtime.Register ("newArray", "(I)[Lcom/amap/api/maps/model/PolygonOptions;", "GetNewArray_IHandler")]
		public virtual unsafe global::Java.Lang.Object[]? NewArray (int p0)
		{
			const string __id = "newArray.(I)[Lcom/amap/api/maps/model/PolygonOptions;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Asks the Java creator for an array of `p0` elements.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the returned Java array into a managed array with `PolygonOptions` as its
			// element type, taking over the local reference.
			return (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (PolygonOptions));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='PolygonOptionsCreator']/field[@name='CONTENT_DESCRIPTION']"
		[global::Android.Runtime.Register ("CONTENT_DESCRIPTION")]
		public const int ContentDescription = (int) 0;
	}
}
