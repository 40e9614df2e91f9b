/*
 * Gives managed code access to the Java QuickClickChecker. Its checks are two static boolean
 * properties, and UpdateLastClickTime is a static void method; each forwards to the Java static
 * method of the same name. Managed code keeps no timing state: every read or call goes through the
 * shared _members to Java, so the result always comes from the Java side at the moment of the
 * call. A public no-argument constructor also creates a Java instance, although all the members
 * shown are static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common {
	
	/// <summary>
	/// <para>連打によるエラーを一定の時間内は連打を受け付けないようにする。</para>
	/// </summary>
	/// <java-name>
	/// com/dordario/gshockplus2/ext/common/presentation/view/common/QuickClickChecker
	/// </java-name>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/common/presentation/view/common/QuickClickChecker", DoNotGenerateAcw=true)]
	public partial class QuickClickChecker
		: global::Java.Lang.Object
	{

		/// <summary>
		/// Wraps an existing Java QuickClickChecker handle; the transfer value decides who owns
		/// that handle.
		/// </summary>
		protected QuickClickChecker (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// isQuickBackButtonClick
		/// </java-name>
		public static unsafe bool IsQuickBackButtonClick
		{
			// The Register attribute sits on the getter because the property maps to the Java
			// method isQuickBackButtonClick, not to a field.
			[global::Android.Runtime.Register ("isQuickBackButtonClick", "()Z", "")]
			get
			{
				const string __id = "isQuickBackButtonClick.()Z";
				try
				{
					// A null instance argument makes this a static call, and it runs on every
					// property read, so two reads in a row can return different values.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		/// <java-name>
		/// isQuickClick
		/// </java-name>
		public static unsafe bool IsQuickClick
		{
			[global::Android.Runtime.Register ("isQuickClick", "()Z", "")]
			get
			{
				// Same static JNI call pattern as IsQuickBackButtonClick, but aimed at
				// isQuickClick.
				const string __id = "isQuickClick.()Z";
				try
				{
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// <para>最終呼び出し時間を現在の時間に更新します</para>
		/// </summary>
		/// <java-name>
		/// updateLastClickTime
		/// </java-name>
		[global::Android.Runtime.Register ("updateLastClickTime", "()V", "")]
		public static unsafe void UpdateLastClickTime ()
		{
			const string __id = "updateLastClickTime.()V";
			try
			{
				// Static void call with no arguments.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			}
			finally
			{
			}
		}

		/// <java-name>
		/// QuickClickChecker
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe QuickClickChecker ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creating a Java object when the runtime has already bound one to this managed
			// peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try
			{
				// No constructor arguments, so null is passed in place of an argument buffer to
				// both creation steps.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Every QuickClickChecker shares the single static _members, used for both the static and
		/// the instance JNI lookups here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Handle of the Java QuickClickChecker class, which the static method calls are resolved
		/// against.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The class name that every id string in this file is looked up under.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/dordario/gshockplus2/ext/common/presentation/view/common/QuickClickChecker", typeof (global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.QuickClickChecker));
	}
}
