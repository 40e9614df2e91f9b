/*
 * Wraps the Java nested class WatchIFReceptor$ProfileSetting, exposing three 64-bit values
 * (GoalStep, Height, Weight) and a canEqual check. Managed code can wrap an existing Java object
 * through the protected constructor. It can also create a new one with the public constructor,
 * which instantiates the runtime type on the Java side and then attaches the resulting handle.
 * Property accessors forward to Java through the shared _members table. The static handler methods
 * named in the Register attributes build cached delegates to n_... callbacks, and these let Java
 * calls reach managed overrides.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin {
	public partial class WatchIFReceptor {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.ProfileSetting']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$ProfileSetting", DoNotGenerateAcw=true)]
		public class ProfileSetting : global::Java.Lang.Object {

			/// <summary>
			/// Wraps a Java object that already exists; transfer tells the base class whether this
			/// wrapper takes over the reference or only borrows it.
			/// </summary>
			protected ProfileSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.ProfileSetting']/constructor[@name='WatchIFReceptor.ProfileSetting' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ProfileSetting () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when the runtime has attached this managed object to
				// a Java instance during construction. Returning here keeps the constructor from
				// making a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passing GetType() rather than the binding's own type lets a managed subclass
					// be created as its own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// TransferLocalRef makes this object take ownership of the new local
					// reference. This has to happen before FinishCreateInstance, which needs this
					// object's handle.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the no-argument Java constructor on the object allocated above.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			/// <summary>
			/// Binds this class to its JNI name; the constructor, the accessors and the overrides
			/// below all go through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$ProfileSetting", typeof (ProfileSetting));
			/// <summary>
			/// Raw JNI class handle taken from the peer type, for code in this assembly that needs
			/// the Java class itself.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object this class's binding table; it is hidden from
			/// debugger views and shown only in advanced editor listings.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this binding
			/// belongs to, for the base class's use when handling subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Long value behind getGoalStep/setGoalStep. Each __id must repeat the Register name
			/// and signature, e.g. "getGoalStep.()J" for a no-argument method returning long.
			/// </summary>
			public virtual unsafe long GoalStep {
				[Register ("getGoalStep", "()J", "GetGetGoalStepHandler")]
				get {
					const string __id = "getGoalStep.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[Register ("setGoalStep", "(J)V", "GetSetGoalStep_JHandler")]
				set {
					const string __id = "setGoalStep.(J)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for Java's getGoalStep, declared next to the handler that fills it
			/// on first request.
			/// </summary>
			static Delegate cb_getGoalStep;

			/// <summary>
			/// Creates the delegate on the first call and returns the same one afterwards. The
			/// _JniMarshal_PP_J cast fixes its shape as two pointers in and a long out, matching
			/// n_GetGoalStep.
			/// </summary>
			static Delegate GetGetGoalStepHandler ()
			{
				if (cb_getGoalStep is null)
					cb_getGoalStep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetGoalStep);
				return cb_getGoalStep;
			}

			static long n_GetGoalStep (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the managed ProfileSetting without taking ownership of the Java
				// reference, then reads the virtual GoalStep so a managed override decides what
				// Java gets.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ProfileSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GoalStep;
			}

			static Delegate cb_setGoalStep_J;

			static Delegate GetSetGoalStep_JHandler ()
			{
				if (cb_setGoalStep_J is null)
					cb_setGoalStep_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetGoalStep_J);
				return cb_setGoalStep_J;
			}

			static void n_SetGoalStep_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ProfileSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java's value arrives as p0 and goes through the virtual setter, so a managed
				// override sees writes made from Java.
				__this.GoalStep = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Height follows the GoalStep pattern exactly, bound to getHeight/setHeight; only the
			/// names and cached delegate fields differ.
			/// </summary>
			public virtual unsafe long Height {
				[Register ("getHeight", "()J", "GetGetHeightHandler")]
				get {
					const string __id = "getHeight.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[Register ("setHeight", "(J)V", "GetSetHeight_JHandler")]
				set {
					const string __id = "setHeight.(J)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
#pragma warning disable 0169
			static Delegate cb_getHeight;

			static Delegate GetGetHeightHandler ()
			{
				if (cb_getHeight is null)
					cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetHeight);
				return cb_getHeight;
			}

			static long n_GetHeight (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ProfileSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Height;
			}

			static Delegate cb_setHeight_J;

			static Delegate GetSetHeight_JHandler ()
			{
				if (cb_setHeight_J is null)
					cb_setHeight_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetHeight_J);
				return cb_setHeight_J;
			}

			static void n_SetHeight_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ProfileSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Height = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Weight repeats the same long pattern for getWeight/setWeight.
			/// </summary>
			public virtual unsafe long Weight {
				[Register ("getWeight", "()J", "GetGetWeightHandler")]
				get {
					const string __id = "getWeight.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[Register ("setWeight", "(J)V", "GetSetWeight_JHandler")]
				set {
					const string __id = "setWeight.(J)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
#pragma warning disable 0169
			static Delegate cb_getWeight;

			static Delegate GetGetWeightHandler ()
			{
				if (cb_getWeight is null)
					cb_getWeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWeight);
				return cb_getWeight;
			}

			static long n_GetWeight (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ProfileSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Weight;
			}

			static Delegate cb_setWeight_J;

			static Delegate GetSetWeight_JHandler ()
			{
				if (cb_setWeight_J is null)
					cb_setWeight_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWeight_J);
				return cb_setWeight_J;
			}

			static void n_SetWeight_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ProfileSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Weight = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.ProfileSetting']/method[@name='canEqual' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
			public virtual unsafe bool CanEqual (global::Java.Lang.Object? p0)
			{
				const string __id = "canEqual.(Ljava/lang/Object;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes IntPtr.Zero so Java receives null; a non-null argument is
					// passed by its existing handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Holds p0 alive until canEqual has returned, so its handle stays valid for
					// the whole call.
					GC.KeepAlive (p0);
				}
			}
#pragma warning disable 0169
			static Delegate cb_canEqual_Ljava_lang_Object_;

			static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
			{
				if (cb_canEqual_Ljava_lang_Object_ is null)
					cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
				return cb_canEqual_Ljava_lang_Object_;
			}

			static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ProfileSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument stays owned by Java; a null reference yields a null p0 before the
				// virtual CanEqual runs.
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __result = __this.CanEqual (p0);
				return __result;
			}
#pragma warning restore 0169
		}
	}
}
