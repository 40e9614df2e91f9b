/*
 * Exposes a Java class with a public no-argument constructor and a static boolean FirstTime
 * property, backed by the Java methods isFirstTime and setFirstTime. Both accessors are static
 * Java calls, so the value is tied to the class rather than to an instance. Every read or write
 * crosses JNI through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Dialog
{

	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/dialog/MysctivityNotificationDialogUseCase", DoNotGenerateAcw=true)]
	public class MysctivityNotificationDialogUseCase : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns _members so that all lookups for this type use this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this binding's Java class and
		/// managed type, for resolving calls on subclass instances.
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
		/// Wraps an existing Java object. The transfer argument decides whether the wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected MysctivityNotificationDialogUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		
#pragma warning disable 1591
		
		/// <summary>
		/// Creates a new Java instance through its ()V constructor. The constructor takes no
		/// arguments, so null is passed as the argument list.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MysctivityNotificationDialogUseCase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only when a handle was attached before this body ran. In that
			// case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle takes over the local reference between the start and finish steps, so
				// FinishCreateInstance works on the object just created.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static property that needs no instance. The getter calls isFirstTime() and the setter
		/// calls setFirstTime(boolean).
		/// </summary>
		public static unsafe bool FirstTime {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
			[global::Android.Runtime.Register ("isFirstTime", "()Z", "")]
			get {
				// ()Z means no arguments and a boolean result.
				const string __id = "isFirstTime.()Z";
				try {
					// The Java method takes no arguments, so the argument pointer is null.
					bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
			[global::Android.Runtime.Register ("setFirstTime", "(Z)V", "")]
			set {
				// (Z)V means one boolean argument and no result.
				const string __id = "setFirstTime.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// value is the boolean assigned to the property, placed in the single argument
					// slot.
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// Peer table binding this Java class to the managed type. The constructor and both static
		/// accessors go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/dialog/MysctivityNotificationDialogUseCase", typeof (MysctivityNotificationDialogUseCase));
	}
}
