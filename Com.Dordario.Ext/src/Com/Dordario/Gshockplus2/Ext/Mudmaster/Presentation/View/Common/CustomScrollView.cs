/*
 * Exposes a Java scroll view subclass to C#. A static member table ties this type to its Java
 * class. The two-argument constructor creates the matching Java object. The IsNeedMove property
 * reads a boolean from that object. Calls for isNeedMove run both ways: C# asks the Java object
 * through the member table, and Java can call back into a C# override through the handler named in
 * the property's Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.common']/class[@name='CustomScrollView']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/common/CustomScrollView", DoNotGenerateAcw=true)]
	public class CustomScrollView : global::Android.Widget.ScrollView {
		/// <summary>
		/// Handle of the Java class, read from the shared member table at the bottom of the class;
		/// it hides the class reference of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's own member table, so its calls resolve against this
		/// Java class.
		/// </summary>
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
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected CustomScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CustomScrollView (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer is already bound to a Java object, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Context and attribute set go to Java as raw handles; a null argument becomes
				// a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Creation is split in two steps: start allocates the Java object for the runtime
				// type, SetHandle binds it to this wrapper, and finish runs the Java constructor
				// with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Keeps both argument wrappers alive until the Java calls have returned, so their
				// handles stay valid throughout.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_isNeedMove;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that Java uses to reach n_IsNeedMove on first request, then returns
		/// the cached one.
		/// </summary>
		static Delegate GetIsNeedMoveHandler ()
		{
			if (cb_isNeedMove == null)
				cb_isNeedMove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNeedMove);
			return cb_isNeedMove;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java this reference without taking
		/// ownership of it, then returns its IsNeedMove, so a C# override answers the Java call.
		/// </summary>
		static bool n_IsNeedMove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Common.CustomScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Common.CustomScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNeedMove;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsNeedMove {
			[global::Android.Runtime.Register ("isNeedMove", "()Z", "GetIsNeedMoveHandler")]
			get {
				try {
					// Calls the Java isNeedMove method by name and JNI signature with no
					// arguments.
					var __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNeedMove.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Shared lookup table linking this type to its Java class; the class handle, the threshold
		/// values and every call in this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/common/CustomScrollView", typeof (CustomScrollView));

	}
}
