/*
 * Connects the Java listener interface for settings selections (birthday, height, weight, target
 * step count) with managed code in both directions. ISettingsItemSelectListenerInvoker wraps a
 * Java object that implements the interface. It checks the type, keeps a global reference to the
 * object's own class and forwards each method over JNI, using method IDs looked up on first use.
 * Its static n_ callbacks carry the reverse direction, turning a Java call into a call on the
 * managed implementation. ISettingsItemSelectListenerImplementor is a Java-visible object whose
 * methods raise EventHandler fields, passing the stored sender and one of four EventArgs classes
 * that only carry the call's arguments.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting {
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/presentation/view/setting/SettingsItemSelectListener", DoNotGenerateAcw=true)]
	internal class ISettingsItemSelectListenerInvoker : Java.Lang.Object, ISettingsItemSelectListener {
		/// <summary>
		/// Global reference to the Java class of this particular wrapped object, not the interface.
		/// It is made in the constructor, released in Dispose, and used for every method ID lookup.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// Class reference for the Java interface itself, shared by all instances and used only by
		/// Validate for the type check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class reference, so the base class works against the object's
		/// concrete Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object bound to the handle, reusing an existing wrapper or creating
		/// one; transfer says whether the reference is taken over.
		/// </summary>
		public static ISettingsItemSelectListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement the interface causes an InvalidCastException naming its actual class, so no
		/// wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.presentation.view.setting.SettingsItemSelectListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted once and then zeroed, so a second Dispose call
			// does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISettingsItemSelectListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only for the current JNI call. It is
			// promoted to a global reference for the wrapper's lifetime, and the local one is
			// freed at once.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed selectBirthday calls, created on first request and
		/// shared across instances.
		/// </summary>
		static Delegate cb_selectBirthday_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSelectBirthday_Ljava_util_Date_Handler ()
		{
			if (cb_selectBirthday_Ljava_util_Date_ == null)
				cb_selectBirthday_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectBirthday_Ljava_util_Date_);
			return cb_selectBirthday_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed entry for selectBirthday. It looks up the managed implementation of the
		/// receiver and the Date wrapper, taking ownership of neither reference, then calls it.
		/// </summary>
		static void n_SelectBirthday_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListener __this = global::Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SelectBirthday (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper, since it is resolved against this object's own class; zero
		/// means not yet looked up.
		/// </summary>
		IntPtr id_selectBirthday_Ljava_util_Date_;
		public unsafe void SelectBirthday (global::Java.Util.Date p0)
		{
			if (id_selectBirthday_Ljava_util_Date_ == IntPtr.Zero)
				id_selectBirthday_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "selectBirthday", "(Ljava/util/Date;)V");
			JValue* __args = stackalloc JValue [1];
			// A null date reaches Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_selectBirthday_Ljava_util_Date_, __args);
		}

		static Delegate cb_selectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_;
#pragma warning disable 0169
		static Delegate GetSelectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Handler ()
		{
			if (cb_selectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ == null)
				cb_selectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SelectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_);
			return cb_selectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_;
		}

		/// <summary>
		/// Both SettingSelectData arguments are looked up as managed wrappers in order and passed
		/// through unchanged; a null reference from Java arrives as null.
		/// </summary>
		static void n_SelectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListener __this = global::Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0 = global::Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1 = global::Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SelectHeight (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_selectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_;
		public unsafe void SelectHeight (global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			// The first call resolves the two-argument selectHeight ID against this object's
			// class; later calls reuse it.
			if (id_selectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ == IntPtr.Zero)
				id_selectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ = JNIEnv.GetMethodID (class_ref, "selectHeight", "(Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/custom/SettingSelectData;Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/custom/SettingSelectData;)V");
			JValue* __args = stackalloc JValue [2];
			// Arguments keep their order, and a null one is sent as a null Java reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_selectHeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_, __args);
		}

		static Delegate cb_selectTargetStepCount_I;
#pragma warning disable 0169
		static Delegate GetSelectTargetStepCount_IHandler ()
		{
			if (cb_selectTargetStepCount_I == null)
				cb_selectTargetStepCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SelectTargetStepCount_I);
			return cb_selectTargetStepCount_I;
		}

		/// <summary>
		/// Java-to-managed entry for selectTargetStepCount; the int arrives and is passed on as a
		/// plain value, with no wrapper lookup.
		/// </summary>
		static void n_SelectTargetStepCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListener __this = global::Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectTargetStepCount (p0);
		}
#pragma warning restore 0169

		IntPtr id_selectTargetStepCount_I;
		public unsafe void SelectTargetStepCount (int p0)
		{
			if (id_selectTargetStepCount_I == IntPtr.Zero)
				id_selectTargetStepCount_I = JNIEnv.GetMethodID (class_ref, "selectTargetStepCount", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The count is passed by value as a JNI int, with no range check on this side.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_selectTargetStepCount_I, __args);
		}

		static Delegate cb_selectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_;
#pragma warning disable 0169
		static Delegate GetSelectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Handler ()
		{
			if (cb_selectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ == null)
				cb_selectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SelectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_);
			return cb_selectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_;
		}

		/// <summary>
		/// Same pattern as selectHeight: both arguments are looked up as wrappers and passed on in
		/// order.
		/// </summary>
		static void n_SelectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListener __this = global::Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Setting.ISettingsItemSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0 = global::Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1 = global::Java.Lang.Object.GetObject<Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SelectWeight (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_selectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_;
		public unsafe void SelectWeight (global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			// Resolved on the first call against this object's class and cached in the field for
			// reuse.
			if (id_selectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ == IntPtr.Zero)
				id_selectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_ = JNIEnv.GetMethodID (class_ref, "selectWeight", "(Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/custom/SettingSelectData;Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/custom/SettingSelectData;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_selectWeight_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_fish_presentation_presenter_custom_SettingSelectData_, __args);
		}

		/// <summary>
		/// Peer-members table for the Java interface, shared by all invokers; its class reference
		/// is the one Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/presentation/view/setting/SettingsItemSelectListener", typeof (ISettingsItemSelectListenerInvoker));
	}

	/// <summary>
	/// Carries the Date from a selectBirthday call to SelectBirthdayHandler subscribers; the value
	/// is fixed at construction and may be null.
	/// </summary>
	public class SelectBirthdayEventArgs : global::System.EventArgs {

		public SelectBirthdayEventArgs (global::Java.Util.Date p0)
		{
			this.p0 = p0;
		}

		global::Java.Util.Date p0;
		public global::Java.Util.Date P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the two SettingSelectData values of a selectHeight call, as P0 and P1 in the order
	/// the listener received them.
	/// </summary>
	public class SelectHeightEventArgs : global::System.EventArgs {

		public SelectHeightEventArgs (global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0;
		public global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData P0 {
			get { return p0; }
		}

		global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1;
		public global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the step count from a selectTargetStepCount call unchanged.
	/// </summary>
	public class SelectTargetStepCountEventArgs : global::System.EventArgs {

		public SelectTargetStepCountEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the two SettingSelectData values of a selectWeight call, in call order.
	/// </summary>
	public class SelectWeightEventArgs : global::System.EventArgs {

		public SelectWeightEventArgs (global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0;
		public global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData P0 {
			get { return p0; }
		}

		global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1;
		public global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java-visible listener object that Java code can hold and call; each call becomes an
	/// invocation of the matching handler field.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/dordario/gshockplus2/ext/fish/presentation/view/setting/SettingsItemSelectListenerImplementor")]
	internal sealed class ISettingsItemSelectListenerImplementor : Java.Lang.Object, IJavaObject, IDisposable, ISettingsItemSelectListener {
		/// <summary>
		/// Passed as the sender argument to every handler this object raises.
		/// </summary>
		object sender;
		public System.EventHandler<SelectBirthdayEventArgs> SelectBirthdayHandler;
		/// <summary>
		/// Creates the Java object through its no-argument constructor. The base takes over the
		/// local reference, and FinishCreateInstance runs the constructor once this wrapper holds
		/// the handle.
		/// </summary>
		public ISettingsItemSelectListenerImplementor (object sender) : base (
			Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/gshockplus2/ext/fish/presentation/view/setting/SettingsItemSelectListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void SelectBirthday (global::Java.Util.Date p0)
		{
			// The handler is copied to a local first, so removing the last subscriber between the
			// null check and the call cannot lead to invoking null.
			var __h = SelectBirthdayHandler;
			if (__h != null)
				__h (sender, new SelectBirthdayEventArgs (p0));
		}
		/// <summary>
		/// True only when all four handler fields are null, meaning the object no longer forwards
		/// anything. value must not be null, since its fields are read directly.
		/// </summary>
		internal static bool __IsEmpty (ISettingsItemSelectListenerImplementor value)
		{
			return value.SelectBirthdayHandler == null && value.SelectHeightHandler == null && value.SelectTargetStepCountHandler == null && value.SelectWeightHandler == null;
		}
		/// <summary>
		/// Public field, not an event: callers assign or combine delegates directly, and null means
		/// selectHeight calls are dropped.
		/// </summary>
		public System.EventHandler<SelectHeightEventArgs> SelectHeightHandler;
		public void SelectHeight (global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			var __h = SelectHeightHandler;
			if (__h != null)
				__h (sender, new SelectHeightEventArgs (p0, p1));
		}

		/// <summary>
		/// Null means selectTargetStepCount calls are ignored.
		/// </summary>
		public System.EventHandler<SelectTargetStepCountEventArgs> SelectTargetStepCountHandler;
		public void SelectTargetStepCount (int p0)
		{
			var __h = SelectTargetStepCountHandler;
			if (__h != null)
				__h (sender, new SelectTargetStepCountEventArgs (p0));
		}


		/// <summary>
		/// Raised for selectWeight with both arguments wrapped in SelectWeightEventArgs; null drops
		/// the call.
		/// </summary>
		public System.EventHandler<SelectWeightEventArgs> SelectWeightHandler;
		public void SelectWeight (global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			var __h = SelectWeightHandler;
			if (__h != null)
				__h (sender, new SelectWeightEventArgs (p0, p1));
		}


	}
}
