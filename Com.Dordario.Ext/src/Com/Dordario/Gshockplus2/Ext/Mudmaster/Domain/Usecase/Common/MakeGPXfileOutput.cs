/*
 * Holds two Java peers used in the GPX output step. IMakeGPXfileOutputInvoker lets managed code
 * call, through the IMakeGPXfileOutput interface, a Java object that implements MakeGPXfileOutput.
 * MakeGPXfile creates a Java MakeGPXfile around such an output object. The invoker checks the
 * handle against the interface before wrapping it and keeps a global reference to the object's own
 * Java class. It looks up finishOutputGPXfile on that class on first use, keeps the method ID per
 * instance, and frees the class reference on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Common
{
	/// <summary>
	/// Wraps a Java object of any class that implements MakeGPXfileOutput. The class is internal,
	/// so other code reaches it only through IMakeGPXfileOutput.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/common/MakeGPXfileOutput", DoNotGenerateAcw=true)]
	internal class IMakeGPXfileOutputInvoker : global::Java.Lang.Object, IMakeGPXfileOutput {
		/// <summary>
		/// Global reference to the wrapped object's own class, not to the interface. It is set in
		/// the constructor, cleared in Dispose, and used for method ID lookups.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the MakeGPXfileOutput interface itself, which Validate uses for its
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2060:Call to 'System.Type.MakeGenericType' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		protected override IntPtr ThresholdClass {
			// Returns the object's own class rather than the interface, so the base class works
			// against the class that actually implements the methods.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2060:Call to 'System.Type.MakeGenericType' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps handle as an IMakeGPXfileOutput. The transfer argument decides whether the
		/// reference is taken over.
		/// </summary>
		public static IMakeGPXfileOutput? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMakeGPXfileOutput> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any field of the wrapper is set. A handle
		/// whose object does not implement MakeGPXfileOutput therefore throws InvalidCastException,
		/// naming its real Java class, instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.dordario.gshockplus2.ext.mudmaster.domain.usecase.common.MakeGPXfileOutput"}'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held, then zeroes the field so a
		/// second Dispose does not delete it again. Base cleanup runs last, after the reference is
		/// gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid for the current JNI frame.
		/// It is promoted to a global reference for the wrapper's lifetime, and the local one is
		/// freed at once.
		/// </summary>
		public IMakeGPXfileOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		
		/// <summary>
		/// Cached delegate for the finishOutputGPXfile callback from Java to managed code, built on
		/// first request.
		/// </summary>
		static Delegate? cb_finishOutputGPXfile_ZLjava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only when the field is still null, then returns the same delegate
		/// every time.
		/// </summary>
		static Delegate GetFinishOutputGPXfile_ZLjava_io_File_Handler ()
		{
			if (cb_finishOutputGPXfile_ZLjava_io_File_ == null)
				cb_finishOutputGPXfile_ZLjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_FinishOutputGPXfile_ZLjava_io_File_);
			return cb_finishOutputGPXfile_ZLjava_io_File_;
		}

		/// <summary>
		/// Entry point from Java with a boolean and a File reference. Both are turned into managed
		/// values without taking ownership and passed to the managed implementation's
		/// FinishOutputGPXfile.
		/// </summary>
		static void n_FinishOutputGPXfile_ZLjava_io_File_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Common.IMakeGPXfileOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Common.IMakeGPXfileOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File? p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.FinishOutputGPXfile (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for finishOutputGPXfile. It is zero until the first call and reused afterward.
		/// It is kept per instance because it comes from this instance's class_ref.
		/// </summary>
		IntPtr id_finishOutputGPXfile_ZLjava_io_File_;
		/// <summary>
		/// Calls Java finishOutputGPXfile(boolean, File) on the wrapped object, looking up the
		/// method ID on this object's class the first time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		public unsafe void FinishOutputGPXfile (bool p0, global::Java.IO.File? p1)
		{
			if (id_finishOutputGPXfile_ZLjava_io_File_ == IntPtr.Zero)
				id_finishOutputGPXfile_ZLjava_io_File_ = JNIEnv.GetMethodID (class_ref, "finishOutputGPXfile", "(ZLjava/io/File;)V");
			// Slot 0 carries the boolean and slot 1 the File, in the JValue form that
			// JNIEnv.CallVoidMethod takes.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The call goes through the object's handle using an ID from its own class, so Java
			// dispatches to that class's implementation.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_finishOutputGPXfile_ZLjava_io_File_, __args);
		}

		/// <summary>
		/// Peer table keyed by the interface name. java_class_ref, JniPeerMembers and ThresholdType
		/// all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/common/MakeGPXfileOutput", typeof (IMakeGPXfileOutputInvoker));
	}
	/// <summary>
	/// Managed peer of the Java MakeGPXfile class. Its only public way to create one is the
	/// constructor that takes an output object.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/common/MakeGPXfile", DoNotGenerateAcw=true)]
	public class MakeGPXfile : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for MakeGPXfile, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class for resolving calls on subclass instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2060:Call to 'System.Type.MakeGenericType' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2060:Call to 'System.Type.MakeGenericType' can not be statically analyzed. It's not possible to guarantee the availability of requirements of the generic type.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java MakeGPXfile object. The transfer argument decides ownership of
		/// the reference.
		/// </summary>
		protected MakeGPXfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		
#pragma warning disable 1591
		
		/// <summary>
		/// Creates a new Java MakeGPXfile, passing p0's handle as the constructor argument. A null
		/// p0 is sent as a null Java reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/dordario/gshockplus2/ext/mudmaster/domain/usecase/common/MakeGPXfileOutput;)V", "")]
		public unsafe MakeGPXfile (global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Common.IMakeGPXfileOutput? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero here only if a handle was attached before this body ran. In that
			// case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance creates the Java object for the runtime type given by
				// GetType. SetHandle then hands its local reference to this wrapper, and
				// FinishCreateInstance completes construction. The handle must be set between the
				// two so the finishing step has the new object to work on.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordario/gshockplus2/ext/mudmaster/domain/usecase/common/MakeGPXfileOutput;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordario/gshockplus2/ext/mudmaster/domain/usecase/common/MakeGPXfileOutput;)V", this, __args);
			} finally {
				// Keeps p0 alive until the Java constructor has used its handle, even if creation
				// throws.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// Peer table binding the MakeGPXfile Java class to this managed type. The constructor and
		/// the properties above read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/common/MakeGPXfile", typeof (MakeGPXfile));
	}
}
