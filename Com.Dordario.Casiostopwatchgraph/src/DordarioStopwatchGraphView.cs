/*
 * Exposes a Java graph view class to C# as an Android View that also implements
 * GestureDetector.IOnGestureListener. Calls made from C# into the wrapper's members are marshalled
 * to the Java methods of the same name through the shared _members table. Each static n_ callback
 * works in the other direction: it turns a Java call on a managed subclass into a call of the C#
 * virtual member, so overrides take effect. The nested listener interface has two bridges: an
 * invoker that wraps a listener implemented in Java, and an implementor that turns the listener's
 * callbacks into the Scroll and UpdateGraph events. Both events share one implementor, held in a
 * weak reference, which is attached through SetStopwatchGraphViewListener on the first
 * subscription and detached once both handler lists are empty.
 */
using System;

using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Dordario.Casiostopwatchgraph
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']"
    [global::Android.Runtime.Register ("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphView", DoNotGenerateAcw=true)]
    public class DordarioStopwatchGraphView : global::Android.Views.View, global::Android.Views.GestureDetector.IOnGestureListener
    {

        /// <summary>
        /// Binds this type to the Java class name. The InvokeVirtual* calls below find and cache
        /// their JNI method IDs through this object using the name-and-signature strings passed as
        /// __id. An __id must match the Java method's name and JNI signature exactly, or the lookup
        /// fails at call time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphView", typeof (DordarioStopwatchGraphView));

		/// <summary>
		/// Handle of the Java class object. It is declared with new, so it hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the inherited Java.Lang.Object members resolve against
		/// this Java class, not the base View class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the class chain. When
		/// the instance is a C# subclass of this type, inherited calls are made non-virtually at
		/// this class, so a C# override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no Java constructor runs. transfer decides
		/// what happens to the reference passed in: TransferLocalRef, for example, makes it global
		/// and frees the local one.
		/// </summary>
		protected DordarioStopwatchGraphView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/constructor[@name='DordarioStopwatchGraphView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DordarioStopwatchGraphView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object already exists and the runtime has
			// attached this peer. This happens when Java constructs an instance of a C# subclass.
			// Creating a second Java object is skipped in that case.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java constructor that takes Context, AttributeSet and int. The three
			// argument slots below must keep that order and those types.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			// The argument block lives on the stack for this call only, with one slot for each
			// Java constructor parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null argument goes to Java as a null reference (IntPtr.Zero). The cast to
			// Java.Lang.Object reaches the JNI handle. For the IAttributeSet argument, the cast
			// throws InvalidCastException if the implementation is not a Java.Lang.Object.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			// The runtime type is passed rather than this class, so a C# subclass is created as
			// its own Java class and Java calls reach its overrides. This step allocates the Java
			// object but does not yet run its constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is stored before the Java constructor runs, so any callback from that
			// constructor into overridden members already finds this managed peer.
			// TransferLocalRef turns the local reference into a global one and releases the local.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above, with the same argument
			// block.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// The argument slots hold only raw handles, so p0 and p1 are kept reachable until both
			// JNI calls have returned. The int p2 needs no such guard.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/constructor[@name='DordarioStopwatchGraphView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DordarioStopwatchGraphView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same order as the three-argument constructor: return if a peer is
			// already attached, allocate as the runtime type, store the handle, then run the Java
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the two-argument Java constructor (Context, AttributeSet), so only two slots
			// are filled below.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/constructor[@name='DordarioStopwatchGraphView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DordarioStopwatchGraphView (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Java-side construction of a C# subclass already sets the handle, so this check keeps
			// that path from creating a second object.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java constructor that takes only a Context; a null Context is passed
			// through as a Java null.
			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='isEnableScroll' and count(parameter)=0]"
		public virtual unsafe bool IsEnableScroll {
			// The Java method isEnableScroll is the getter, so the Register attribute sits on the
			// get accessor. GetIsEnableScrollHandler is the connector the runtime looks up by name
			// when a C# subclass overrides this property.
			[Register ("isEnableScroll", "()Z", "GetIsEnableScrollHandler")]
			get {
				// __id is the method name followed by its JNI signature: no arguments and a
				// boolean (Z) result.
				const string __id = "isEnableScroll.()Z";
			
				// null is passed as the argument list because the Java method takes none. The Java
				// boolean comes back as a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the native-callback delegate in a static field after it is first built. The
		/// runtime can keep calling the same instance, and the field stops it from being collected.
		/// </summary>
		static Delegate cb_isEnableScroll;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the Register attribute, which is why the unused-member
		/// warning is suppressed. It builds the delegate on first use. JNINativeWrapper wraps the
		/// call with the runtime's exception handling, so a C# exception does not pass straight
		/// into native code.
		/// </summary>
		static Delegate GetIsEnableScrollHandler ()
		{
			if (cb_isEnableScroll == null)
				cb_isEnableScroll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnableScroll);
			return cb_isEnableScroll;
		}

		/// <summary>
		/// Entry point when Java calls isEnableScroll on an instance whose Java class was made for
		/// a C# subclass. It finds the existing managed peer without taking ownership of the
		/// borrowed this handle. It then reads the virtual property, so a C# override supplies the
		/// answer.
		/// </summary>
		static bool n_IsEnableScroll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnableScroll;
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener']"
		[Register ("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphView$IDordarioStopwatchGraphViewListener", "", "Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView/IDordarioStopwatchGraphViewListenerInvoker")]
		public interface IDordarioStopwatchGraphViewListener : IJavaObject, IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener']/method[@name='onScroll' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
			[Register ("onScroll", "(FZZ)V", "GetOnScroll_FZZHandler:Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView/IDordarioStopwatchGraphViewListenerInvoker, LantaVan.Droid")]
			void OnScroll (float p0, bool p1, bool p2);
	
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener']/method[@name='onUpdateGraph' and count(parameter)=0]"
			[Register ("onUpdateGraph", "()V", "GetOnUpdateGraphHandler:Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView/IDordarioStopwatchGraphViewListenerInvoker, LantaVan.Droid")]
			void OnUpdateGraph ();
		}

		/// <summary>
		/// Wraps a Java object that implements the listener but has no C# peer, whenever such an
		/// object reaches C# as IDordarioStopwatchGraphViewListener. DoNotGenerateAcw means no Java
		/// class is produced for this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphView$IDordarioStopwatchGraphViewListener", DoNotGenerateAcw=true)]
		internal class IDordarioStopwatchGraphViewListenerInvoker : global::Java.Lang.Object, IDordarioStopwatchGraphViewListener {

			/// <summary>
			/// Keyed to the Java interface rather than to an implementing class, so java_class_ref
			/// is the interface class that Validate tests against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphView$IDordarioStopwatchGraphViewListener", typeof (IDordarioStopwatchGraphViewListenerInvoker));

			/// <summary>
			/// Handle of the interface class. It is separate from the per-instance class_ref field
			/// below, which holds the wrapped object's concrete class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, the threshold here is the wrapped object's own runtime
			/// class, read in the constructor. An interface has no implementation that could be
			/// called non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. Inside the invoker, this
			/// instance field hides the outer static class_ref. Dispose owns and releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing C# peer for the handle if there is one. Otherwise the runtime
			/// builds a wrapper, which for a plain Java implementation is this invoker, as named in
			/// the interface's Register attribute.
			/// </summary>
			public static IDordarioStopwatchGraphViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDordarioStopwatchGraphViewListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so it executes before any wrapper state
			/// exists. A handle whose object does not implement the Java interface fails here with
			/// InvalidCastException, naming both the object's class and the interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.casiostopwatchgraph.DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference and zeroes it, so a second Dispose skips the
			/// delete. The cached method IDs are not references and need no release.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already checked the handle by the time this body runs.
			/// </summary>
			public IDordarioStopwatchGraphViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame.
				// Promoting it to a global reference lets the lazy GetMethodID lookups below use
				// it on later calls. The local reference is freed right after.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for onScroll, used when a C# class implements the listener
			/// and Java calls it.
			/// </summary>
			static Delegate cb_onScroll_FZZ;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first request and returns the same instance afterwards. It is
			/// found by name through the interface's Register attribute.
			/// </summary>
			static Delegate GetOnScroll_FZZHandler ()
			{
				if (cb_onScroll_FZZ == null)
					cb_onScroll_FZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFZZ_V) n_OnScroll_FZZ);
				return cb_onScroll_FZZ;
			}

			/// <summary>
			/// Runs when Java calls onScroll on the Java side of a C# listener implementation. The
			/// float and the two booleans arrive already converted and are passed on unchanged to
			/// the C# OnScroll.
			/// </summary>
			static void n_OnScroll_FZZ (IntPtr jnienv, IntPtr native__this, float p0, bool p1, bool p2)
			{
				global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScroll (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// JNI method ID, resolved on the first call against the wrapped object's own class and
			/// reused afterwards. Zero means it has not been resolved yet.
			/// </summary>
			IntPtr id_onScroll_FZZ;
			public unsafe void OnScroll (float p0, bool p1, bool p2)
			{
				if (id_onScroll_FZZ == IntPtr.Zero)
					id_onScroll_FZZ = JNIEnv.GetMethodID (class_ref, "onScroll", "(FZZ)V");
				// The JValue slots must follow the (FZZ)V signature: the float first, then the two
				// booleans.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// CallVoidMethod dispatches virtually, so the Java object's own onScroll
				// implementation runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onScroll_FZZ, __args);
			}

			/// <summary>
			/// Cached callback delegate for onUpdateGraph, handled in the same way as the onScroll
			/// delegate.
			/// </summary>
			static Delegate cb_onUpdateGraph;
#pragma warning disable 0169
			static Delegate GetOnUpdateGraphHandler ()
			{
				if (cb_onUpdateGraph == null)
					cb_onUpdateGraph = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUpdateGraph);
				return cb_onUpdateGraph;
			}

			/// <summary>
			/// Finds the C# listener behind the borrowed handle and calls its OnUpdateGraph. No
			/// arguments cross the boundary.
			/// </summary>
			static void n_OnUpdateGraph (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnUpdateGraph ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolved lazily on the first OnUpdateGraph call, against the same class reference as
			/// the onScroll ID.
			/// </summary>
			IntPtr id_onUpdateGraph;
			public void OnUpdateGraph ()
			{
				if (id_onUpdateGraph == IntPtr.Zero)
					id_onUpdateGraph = JNIEnv.GetMethodID (class_ref, "onUpdateGraph", "()V");
				// Passes no argument array because the signature is ()V.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUpdateGraph);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='isShowAll' and count(parameter)=0]"
		public virtual unsafe bool ShowAll {
			// The getter and setter map to two different Java methods, isShowAll and setShowAll.
			// Each accessor therefore carries its own Register attribute and connector, and a C#
			// subclass can override either one.
			[Register ("isShowAll", "()Z", "GetIsShowAllHandler")]
			get {
				const string __id = "isShowAll.()Z";
			
				// Reads the Java flag. In a C# subclass the call goes non-virtually to the Java
				// implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setShowAll", "(Z)V", "GetSetShowAll_ZHandler")]
			set {
				const string __id = "setShowAll.(Z)V";
				// One slot, matching the single Z parameter of setShowAll.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is marshalled as a JNI boolean, matching the Z in the signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getter callback, separate from the setter's delegate below.
		/// </summary>
		static Delegate cb_isShowAll;
#pragma warning disable 0169
		static Delegate GetIsShowAllHandler ()
		{
			if (cb_isShowAll == null)
				cb_isShowAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowAll);
			return cb_isShowAll;
		}

		/// <summary>
		/// Called from Java when isShowAll is invoked on a C# subclass instance. It reads the
		/// virtual property, so the override answers.
		/// </summary>
		static bool n_IsShowAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowAll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback.
		/// </summary>
		static Delegate cb_setShowAll_Z;
#pragma warning disable 0169
		static Delegate GetSetShowAll_ZHandler ()
		{
			if (cb_setShowAll_Z == null)
				cb_setShowAll_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowAll_Z);
			return cb_setShowAll_Z;
		}

		/// <summary>
		/// Assigns through the virtual property, so a C# override of the setter runs when Java
		/// calls setShowAll.
		/// </summary>
		static void n_SetShowAll_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowAll = p0;
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='fixScrollForShowFastestLap' and count(parameter)=0]"
		[Register ("fixScrollForShowFastestLap", "()V", "GetFixScrollForShowFastestLapHandler")]
		public virtual unsafe void FixScrollForShowFastestLap ()
		{
			// No-argument Java method with no result.
			const string __id = "fixScrollForShowFastestLap.()V";
			
			// No reference arguments are involved, so there is nothing to keep alive in the
			// finally block.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the fixScrollForShowFastestLap callback.
		/// </summary>
		static Delegate cb_fixScrollForShowFastestLap;
#pragma warning disable 0169
		static Delegate GetFixScrollForShowFastestLapHandler ()
		{
			if (cb_fixScrollForShowFastestLap == null)
				cb_fixScrollForShowFastestLap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FixScrollForShowFastestLap);
			return cb_fixScrollForShowFastestLap;
		}

		/// <summary>
		/// Forwards a Java call to the C# virtual method, so a subclass override replaces the Java
		/// behaviour for Java callers as well.
		/// </summary>
		static void n_FixScrollForShowFastestLap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FixScrollForShowFastestLap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='getScaleTimes' and count(parameter)=0]"
		[Register ("getScaleTimes", "()[J", "GetGetScaleTimesHandler")]
		public virtual unsafe long[] GetScaleTimes ()
		{
			// The ()[J signature means the Java method returns a long[] as an object reference.
			const string __id = "getScaleTimes.()[J";
			
				// The result comes back as a reference, not a primitive, so it must be converted
				// below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java array into a managed long[]. TransferLocalRef lets GetArray
				// release the local reference, so __rm's handle must not be used after this line.
				return (long[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		/// <summary>
		/// Cached delegate for getScaleTimes callbacks from Java.
		/// </summary>
		static Delegate cb_getScaleTimes;
#pragma warning disable 0169
		static Delegate GetGetScaleTimesHandler ()
		{
			if (cb_getScaleTimes == null)
				cb_getScaleTimes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScaleTimes);
			return cb_getScaleTimes;
		}

		/// <summary>
		/// Returns an IntPtr because the Java caller expects an array reference, not a managed
		/// array.
		/// </summary>
		static IntPtr n_GetScaleTimes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java long[] from the override's managed result and hands its reference back
			// as the method's return value.
			return JNIEnv.NewArray (__this.GetScaleTimes ());
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='onDown' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onDown", "(Landroid/view/MotionEvent;)Z", "GetOnDown_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnDown (global::Android.Views.MotionEvent p0)
		{
			// First of the six GestureDetector.IOnGestureListener methods this view implements.
			// The Java view's method runs unless a C# subclass overrides it, and the boolean
			// returned is that method's result.
			const string __id = "onDown.(Landroid/view/MotionEvent;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null MotionEvent goes to Java as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the event wrapper reachable until the Java call has returned, since only
				// its handle was passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the onDown callback.
		/// </summary>
		static Delegate cb_onDown_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnDown_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onDown_Landroid_view_MotionEvent_ == null)
				cb_onDown_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnDown_Landroid_view_MotionEvent_);
			return cb_onDown_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// The MotionEvent arrives as a handle owned by the Java caller, so it is wrapped with
		/// DoNotTransfer and the caller keeps ownership.
		/// </summary>
		static bool n_OnDown_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnDown (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='onFling' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("onFling", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler")]
		public virtual unsafe bool OnFling (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
		{
			// The two MotionEvent references come first and the two floats last, in the order of
			// the JNI signature.
			const string __id = "onFling.(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// p2 and p3 are the two float arguments of onFling, passed by value.
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both event wrappers are kept alive; the floats need no guard.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the onFling callback.
		/// </summary>
		static Delegate cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
#pragma warning disable 0169
		static Delegate GetOnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
		{
			if (cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
				cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLFF_Z) n_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
			return cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		}

		/// <summary>
		/// Wraps both borrowed MotionEvent handles without taking ownership, then calls the virtual
		/// method so a C# override decides the result.
		/// </summary>
		static bool n_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnFling (p0, p1, p2, p3);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onLongPress", "(Landroid/view/MotionEvent;)V", "GetOnLongPress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnLongPress (global::Android.Views.MotionEvent p0)
		{
			// Void callback: the Java method returns nothing, so only the invocation and the
			// KeepAlive remain.
			const string __id = "onLongPress.(Landroid/view/MotionEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the onLongPress callback.
		/// </summary>
		static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
				cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLongPress_Landroid_view_MotionEvent_);
			return cb_onLongPress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Forwards Java's onLongPress to the C# virtual method with a wrapped, borrowed
		/// MotionEvent.
		/// </summary>
		static void n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLongPress (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='onScroll' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("onScroll", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler")]
		public virtual unsafe bool OnScroll (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
		{
			// This four-argument OnScroll is the gesture callback. It is separate from the
			// three-argument OnScroll on IDordarioStopwatchGraphViewListener, which this class
			// does not implement.
			const string __id = "onScroll.(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			
			try {
				// Returns the Java method's boolean result directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the gesture onScroll callback. It is distinct from the listener's
		/// cb_onScroll_FZZ inside the invoker.
		/// </summary>
		static Delegate cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
#pragma warning disable 0169
		static Delegate GetOnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
		{
			if (cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
				cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLFF_Z) n_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
			return cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		}

		/// <summary>
		/// Wraps the two borrowed MotionEvent handles and passes both floats through before calling
		/// the virtual gesture OnScroll.
		/// </summary>
		static bool n_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnScroll (p0, p1, p2, p3);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='onShowPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onShowPress", "(Landroid/view/MotionEvent;)V", "GetOnShowPress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnShowPress (global::Android.Views.MotionEvent p0)
		{
			// Another void gesture callback. The event handle is the only argument that needs
			// keeping alive.
			const string __id = "onShowPress.(Landroid/view/MotionEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the onShowPress callback.
		/// </summary>
		static Delegate cb_onShowPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnShowPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onShowPress_Landroid_view_MotionEvent_ == null)
				cb_onShowPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShowPress_Landroid_view_MotionEvent_);
			return cb_onShowPress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Forwards Java's onShowPress to the C# virtual method.
		/// </summary>
		static void n_OnShowPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnShowPress (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='onSingleTapUp' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent p0)
		{
			// Last of the six gesture methods. It returns the Java method's boolean result.
			const string __id = "onSingleTapUp.(Landroid/view/MotionEvent;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the onSingleTapUp callback.
		/// </summary>
		static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
				cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnSingleTapUp_Landroid_view_MotionEvent_);
			return cb_onSingleTapUp_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the borrowed MotionEvent and returns the C# override's result to the Java caller.
		/// </summary>
		static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapUp (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='resetLapPointAnimation' and count(parameter)=0]"
		[Register ("resetLapPointAnimation", "()V", "GetResetLapPointAnimationHandler")]
		public virtual unsafe void ResetLapPointAnimation ()
		{
			// No-argument Java call with no result and no references to keep alive.
			const string __id = "resetLapPointAnimation.()V";
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for resetLapPointAnimation callbacks.
		/// </summary>
		static Delegate cb_resetLapPointAnimation;
#pragma warning disable 0169
		static Delegate GetResetLapPointAnimationHandler ()
		{
			if (cb_resetLapPointAnimation == null)
				cb_resetLapPointAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetLapPointAnimation);
			return cb_resetLapPointAnimation;
		}

		/// <summary>
		/// Lets a C# override of ResetLapPointAnimation run when Java code calls
		/// resetLapPointAnimation.
		/// </summary>
		static void n_ResetLapPointAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetLapPointAnimation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='setDisplayType' and count(parameter)=1 and parameter[1][@type='com.dordario.casiostopwatchgraph.DordarioStopwatchGraphData.DisplayType']]"
		[Register ("setDisplayType", "(Lcom/dordario/casiostopwatchgraph/DordarioStopwatchGraphData$DisplayType;)V", "GetSetDisplayType_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_DisplayType_Handler")]
		public virtual unsafe void SetDisplayType (global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphData.DisplayType p0)
		{
			// DisplayType is a Java type nested in DordarioStopwatchGraphData. The signature
			// passes it as an object reference, not as a primitive.
			const string __id = "setDisplayType.(Lcom/dordario/casiostopwatchgraph/DordarioStopwatchGraphData$DisplayType;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null DisplayType goes to Java as a null reference. The cast reaches the JNI handle
			// of the wrapper.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setDisplayType callback.
		/// </summary>
		static Delegate cb_setDisplayType_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_DisplayType_;
#pragma warning disable 0169
		static Delegate GetSetDisplayType_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_DisplayType_Handler ()
		{
			if (cb_setDisplayType_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_DisplayType_ == null)
				cb_setDisplayType_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_DisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayType_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_DisplayType_);
			return cb_setDisplayType_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_DisplayType_;
		}

		static void n_SetDisplayType_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_DisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming DisplayType handle without taking ownership before calling the
			// virtual method.
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphData.DisplayType p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphData.DisplayType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayType (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='setFastestFlagAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setFastestFlagAlpha", "(F)V", "GetSetFastestFlagAlpha_FHandler")]
		public virtual unsafe void SetFastestFlagAlpha (float p0)
		{
			// The float is passed by value, so no KeepAlive is needed. Nothing here clamps or
			// checks its range.
			const string __id = "setFastestFlagAlpha.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setFastestFlagAlpha callback.
		/// </summary>
		static Delegate cb_setFastestFlagAlpha_F;
#pragma warning disable 0169
		static Delegate GetSetFastestFlagAlpha_FHandler ()
		{
			if (cb_setFastestFlagAlpha_F == null)
				cb_setFastestFlagAlpha_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFastestFlagAlpha_F);
			return cb_setFastestFlagAlpha_F;
		}

		/// <summary>
		/// Forwards Java's setFastestFlagAlpha call to the C# virtual method, with the float
		/// unchanged.
		/// </summary>
		static void n_SetFastestFlagAlpha_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFastestFlagAlpha (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='setFastestFlagTranslateY' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setFastestFlagTranslateY", "(F)V", "GetSetFastestFlagTranslateY_FHandler")]
		public virtual unsafe void SetFastestFlagTranslateY (float p0)
		{
			// Float passed by value to setFastestFlagTranslateY, with no checks in C#.
			const string __id = "setFastestFlagTranslateY.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setFastestFlagTranslateY callback.
		/// </summary>
		static Delegate cb_setFastestFlagTranslateY_F;
#pragma warning disable 0169
		static Delegate GetSetFastestFlagTranslateY_FHandler ()
		{
			if (cb_setFastestFlagTranslateY_F == null)
				cb_setFastestFlagTranslateY_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFastestFlagTranslateY_F);
			return cb_setFastestFlagTranslateY_F;
		}

		static void n_SetFastestFlagTranslateY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFastestFlagTranslateY (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='setGraphDisplayRate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setGraphDisplayRate", "(F)V", "GetSetGraphDisplayRate_FHandler")]
		public virtual unsafe void SetGraphDisplayRate (float p0)
		{
			// Float passed by value to setGraphDisplayRate. Any rule on the rate's range belongs
			// to the Java method, not to this wrapper.
			const string __id = "setGraphDisplayRate.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setGraphDisplayRate callback.
		/// </summary>
		static Delegate cb_setGraphDisplayRate_F;
#pragma warning disable 0169
		static Delegate GetSetGraphDisplayRate_FHandler ()
		{
			if (cb_setGraphDisplayRate_F == null)
				cb_setGraphDisplayRate_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetGraphDisplayRate_F);
			return cb_setGraphDisplayRate_F;
		}

		static void n_SetGraphDisplayRate_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGraphDisplayRate (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='setScroll' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setScroll", "(F)V", "GetSetScroll_FHandler")]
		public virtual unsafe void SetScroll (float p0)
		{
			// Float passed by value to setScroll. This is a method call, separate from the Scroll
			// event further down.
			const string __id = "setScroll.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setScroll callback.
		/// </summary>
		static Delegate cb_setScroll_F;
#pragma warning disable 0169
		static Delegate GetSetScroll_FHandler ()
		{
			if (cb_setScroll_F == null)
				cb_setScroll_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetScroll_F);
			return cb_setScroll_F;
		}

		static void n_SetScroll_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScroll (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='setSelectLap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelectLap", "(I)V", "GetSetSelectLap_IHandler")]
		public virtual unsafe void SetSelectLap (int p0)
		{
			const string __id = "setSelectLap.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setSelectLap callback.
		/// </summary>
		static Delegate cb_setSelectLap_I;
#pragma warning disable 0169
		static Delegate GetSetSelectLap_IHandler ()
		{
			if (cb_setSelectLap_I == null)
				cb_setSelectLap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectLap_I);
			return cb_setSelectLap_I;
		}

		static void n_SetSelectLap_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectLap (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='setStopwatchData' and count(parameter)=1 and parameter[1][@type='com.dordario.casiostopwatchgraph.DordarioStopwatchGraphData']]"
		[Register ("setStopwatchData", "(Lcom/dordario/casiostopwatchgraph/DordarioStopwatchGraphData;)V", "GetSetStopwatchData_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_Handler")]
		public virtual unsafe void SetStopwatchData (global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphData p0)
		{
			// Java signature taking one DordarioStopwatchGraphData reference and returning
			// nothing.
			const string __id = "setStopwatchData.(Lcom/dordario/casiostopwatchgraph/DordarioStopwatchGraphData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// DordarioStopwatchGraphData is used through its Handle directly, without the cast
			// applied to interface-typed parameters elsewhere.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only p0's handle is in the slot, so p0 is kept reachable until the Java call
				// returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setStopwatchData callback.
		/// </summary>
		static Delegate cb_setStopwatchData_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_;
#pragma warning disable 0169
		static Delegate GetSetStopwatchData_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_Handler ()
		{
			if (cb_setStopwatchData_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_ == null)
				cb_setStopwatchData_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStopwatchData_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_);
			return cb_setStopwatchData_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_;
		}

		static void n_SetStopwatchData_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the incoming data handle to its C# wrapper without taking ownership.
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphData p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetStopwatchData (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='setStopwatchGraphViewListener' and count(parameter)=1 and parameter[1][@type='com.dordario.casiostopwatchgraph.DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener']]"
		[Register ("setStopwatchGraphViewListener", "(Lcom/dordario/casiostopwatchgraph/DordarioStopwatchGraphView$IDordarioStopwatchGraphViewListener;)V", "GetSetStopwatchGraphViewListener_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListener_Handler")]
		public virtual unsafe void SetStopwatchGraphViewListener (global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener p0)
		{
			// Direct calls to this method and the Scroll and UpdateGraph events go through this
			// same Java setter. The events pass their shared implementor here and pass null to
			// detach it.
			const string __id = "setStopwatchGraphViewListener.(Lcom/dordario/casiostopwatchgraph/DordarioStopwatchGraphView$IDordarioStopwatchGraphViewListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A C# listener must be a Java.Lang.Object, such as a subclass with its own Java
			// class, or this cast throws InvalidCastException. null goes through as a Java null,
			// which is the value the event removal path sends.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setStopwatchGraphViewListener callback.
		/// </summary>
		static Delegate cb_setStopwatchGraphViewListener_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListener_;
#pragma warning disable 0169
		static Delegate GetSetStopwatchGraphViewListener_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListener_Handler ()
		{
			if (cb_setStopwatchGraphViewListener_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListener_ == null)
				cb_setStopwatchGraphViewListener_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStopwatchGraphViewListener_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListener_);
			return cb_setStopwatchGraphViewListener_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListener_;
		}

		static void n_SetStopwatchGraphViewListener_Lcom_dordario_casiostopwatchgraph_DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java listener to its C# peer. If the listener was implemented in Java,
			// it resolves to an IDordarioStopwatchGraphViewListenerInvoker instead.
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView.IDordarioStopwatchGraphViewListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetStopwatchGraphViewListener (p0);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='DordarioStopwatchGraphView']/method[@name='setVerticalScaleMinTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setVerticalScaleMinTime", "(J)V", "GetSetVerticalScaleMinTime_JHandler")]
		public virtual unsafe void SetVerticalScaleMinTime (long p0)
		{
			// The long maps to the J in (J)V. There are no reference arguments, so nothing needs
			// keeping alive.
			const string __id = "setVerticalScaleMinTime.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setVerticalScaleMinTime callback.
		/// </summary>
		static Delegate cb_setVerticalScaleMinTime_J;
#pragma warning disable 0169
		static Delegate GetSetVerticalScaleMinTime_JHandler ()
		{
			if (cb_setVerticalScaleMinTime_J == null)
				cb_setVerticalScaleMinTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetVerticalScaleMinTime_J);
			return cb_setVerticalScaleMinTime_J;
		}

		/// <summary>
		/// Forwards the Java long unchanged to the C# virtual method.
		/// </summary>
		static void n_SetVerticalScaleMinTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVerticalScaleMinTime (p0);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Carries the three arguments of the listener's OnScroll to Scroll event handlers,
		/// unchanged and in order: P0 is the float, and P1 and P2 are the two booleans.
		/// </summary>
		public class ScrollEventArgs : global::System.EventArgs
		{
			
			public ScrollEventArgs (float p0, bool p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
			
			/// <summary>
			/// Set only in the constructor, and the class exposes no setters, so the values cannot
			/// change after the event is raised.
			/// </summary>
			float p0;
			public float P0 {
				get { return p0; }
			}
			
			bool p1;
			public bool P1 {
				get { return p1; }
			}
			
			bool p2;
			public bool P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// A Java listener object created from C#, whose Java class name is the mono/ path in the
		/// attribute. It turns the listener's two callbacks into calls on C# delegates. The events
		/// below build it through __CreateIDordarioStopwatchGraphViewListenerImplementor.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dordario/casiostopwatchgraph/DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListenerImplementor")]
		internal sealed class IDordarioStopwatchGraphViewListenerImplementor : global::Java.Lang.Object, IDordarioStopwatchGraphViewListener {

			/// <summary>
			/// Object passed as sender to every handler. The factory below passes the owning view.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance, in the base-constructor argument, allocates the Java object.
			/// FinishCreateInstance then runs its no-argument Java constructor once the managed
			/// peer holds the handle.
			/// </summary>
			public IDordarioStopwatchGraphViewListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/casiostopwatchgraph/DordarioStopwatchGraphView_IDordarioStopwatchGraphViewListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate that the Scroll event adds to and removes from. A null value
			/// means there are no Scroll subscribers.
			/// </summary>
			public EventHandler<ScrollEventArgs> OnScrollHandler;
#pragma warning restore 0649

			public void OnScroll (float p0, bool p1, bool p2)
			{
				// Copying the delegate to a local before the null test means a handler removed on
				// another thread between the test and the call cannot cause a
				// NullReferenceException.
				var __h = OnScrollHandler;
				if (__h != null)
					__h (sender, new ScrollEventArgs (p0, p1, p2));
			}
#pragma warning disable 0649
			/// <summary>
			/// Plain EventHandler; UpdateGraph subscribers receive a new, empty EventArgs on each
			/// callback.
			/// </summary>
			public EventHandler OnUpdateGraphHandler;
#pragma warning restore 0649

			public void OnUpdateGraph ()
			{
				// Same local-copy step as OnScroll, for the same reason.
				var __h = OnUpdateGraphHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when neither event has a handler. RemoveEventHandler uses this to decide
			/// when to detach the listener from the view.
			/// </summary>
			internal static bool __IsEmpty (IDordarioStopwatchGraphViewListenerImplementor value)
			{
				return value.OnScrollHandler == null && value.OnUpdateGraphHandler == null;
			}
		}

		/// <summary>
		/// One implementor is shared by Scroll and UpdateGraph. The weak reference lets later
		/// subscriptions find it again without this field alone keeping it alive. If the
		/// implementor has been collected, the next subscription creates and attaches a new one.
		/// </summary>
		WeakReference weak_implementor_SetStopwatchGraphViewListener;

		/// <summary>
		/// Factory handed to EventHelper. Each implementor is created with this view as its sender.
		/// </summary>
		IDordarioStopwatchGraphViewListenerImplementor __CreateIDordarioStopwatchGraphViewListenerImplementor ()
		{
			return new IDordarioStopwatchGraphViewListenerImplementor (this);
		}

		public event global::System.EventHandler<ScrollEventArgs> Scroll {
			add {
				// On the first subscription to either event, EventHelper creates the implementor,
				// stores it in the weak reference and passes it to SetStopwatchGraphViewListener.
				// Later subscriptions find the live implementor and only add to OnScrollHandler.
				global::Java.Interop.EventHelper.AddEventHandler<IDordarioStopwatchGraphViewListener, IDordarioStopwatchGraphViewListenerImplementor>(
						ref weak_implementor_SetStopwatchGraphViewListener,
						__CreateIDordarioStopwatchGraphViewListenerImplementor,
						SetStopwatchGraphViewListener,
						__h => __h.OnScrollHandler += value);
			}
			remove {
				// Removes the handler from the shared implementor. Only when __IsEmpty reports
				// both lists empty is the view's listener set to null. For example, with one
				// Scroll and one UpdateGraph handler, removing the Scroll handler keeps the
				// listener attached; removing the UpdateGraph handler afterwards passes null.
				global::Java.Interop.EventHelper.RemoveEventHandler<IDordarioStopwatchGraphViewListener, IDordarioStopwatchGraphViewListenerImplementor>(
						ref weak_implementor_SetStopwatchGraphViewListener,
						IDordarioStopwatchGraphViewListenerImplementor.__IsEmpty,
						__v => SetStopwatchGraphViewListener (null),
						__h => __h.OnScrollHandler -= value);
			}
		}
	
		public event global::System.EventHandler UpdateGraph {
			add {
				// Uses the same shared implementor as Scroll. Subscribing here while Scroll
				// already has handlers does not call SetStopwatchGraphViewListener again; it only
				// adds to OnUpdateGraphHandler.
				global::Java.Interop.EventHelper.AddEventHandler<IDordarioStopwatchGraphViewListener, IDordarioStopwatchGraphViewListenerImplementor>(
						ref weak_implementor_SetStopwatchGraphViewListener,
						__CreateIDordarioStopwatchGraphViewListenerImplementor,
						SetStopwatchGraphViewListener,
						__h => __h.OnUpdateGraphHandler += value);
			}
			remove {
				// Detaches the listener only once Scroll has no handlers left either, because the
				// same __IsEmpty check governs both events.
				global::Java.Interop.EventHelper.RemoveEventHandler<IDordarioStopwatchGraphViewListener, IDordarioStopwatchGraphViewListenerImplementor>(
						ref weak_implementor_SetStopwatchGraphViewListener,
						IDordarioStopwatchGraphViewListenerImplementor.__IsEmpty,
						__v => SetStopwatchGraphViewListener (null),
						__h => __h.OnUpdateGraphHandler -= value);
			}
		}
	}
}
