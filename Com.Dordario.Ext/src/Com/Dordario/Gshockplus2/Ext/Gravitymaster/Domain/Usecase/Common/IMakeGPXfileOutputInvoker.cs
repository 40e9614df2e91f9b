/*
 * Lets .NET code call, through the IMakeGPXfileOutput interface, a Java object that implements
 * MakeGPXfileOutput. The constructor first checks the handle against that Java type. It then keeps
 * a global reference to the object's own class, which FinishOutputGPXfile uses to look up its
 * method once, and Dispose releases that reference. n_FinishOutputGPXfile covers the opposite
 * direction, when Java calls finishOutputGPXfile on an object implemented in .NET.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common {
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/common/MakeGPXfileOutput", DoNotGenerateAcw=true)]
	internal class IMakeGPXfileOutputInvoker : global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.IMakeGPXfileOutput {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/domain/usecase/common/MakeGPXfileOutput", typeof (IMakeGPXfileOutputInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Holds a global reference to the concrete class of the wrapped object, not of the
		/// interface. It is set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.IMakeGPXfileOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.IMakeGPXfileOutput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle that does not implement the interface
			// is never wrapped. The exception message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.gravitymaster.domain.usecase.common.MakeGPXfileOutput"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only if it is still set, and the field is then zeroed, so
			// calling Dispose twice does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMakeGPXfileOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference so it
			// outlives this call, and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_finishOutputGPXfile_ZLjava_io_File_;
#pragma warning disable 0169
		static Delegate GetFinishOutputGPXfile_ZLjava_io_File_Handler ()
		{
			if (cb_finishOutputGPXfile_ZLjava_io_File_ == null)
				cb_finishOutputGPXfile_ZLjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_FinishOutputGPXfile_ZLjava_io_File_);
			return cb_finishOutputGPXfile_ZLjava_io_File_;
		}

		static void n_FinishOutputGPXfile_ZLjava_io_File_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.IMakeGPXfileOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Usecase.Common.IMakeGPXfileOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java File argument without taking ownership of the caller's reference.
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.FinishOutputGPXfile (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_finishOutputGPXfile_ZLjava_io_File_;
		public unsafe void FinishOutputGPXfile (bool p0, global::Java.IO.File? p1)
		{
			// The method ID is looked up on the first call and cached per instance. It stays valid
			// because class_ref keeps the class loaded.
			if (id_finishOutputGPXfile_ZLjava_io_File_ == IntPtr.Zero)
				id_finishOutputGPXfile_ZLjava_io_File_ = JNIEnv.GetMethodID (class_ref, "finishOutputGPXfile", "(ZLjava/io/File;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null file is sent as a null Java reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_finishOutputGPXfile_ZLjava_io_File_, __args);
		}

	}
}
