/*
 * Bridges a Java listener interface with four callbacks to C#: a birthday date, a height, a target
 * step count and a weight. The invoker wraps a Java object that implements the interface. It
 * checks the object's type before binding, keeps a global reference to the object's own class, and
 * forwards each C# call to Java through a method ID looked up on first use. The static n_ methods
 * run the other way, turning Java calls into calls on a managed implementation. The implementor is
 * a Java-visible object; its methods wrap their arguments in the event-args classes and raise the
 * matching handler with a stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.setting.dialog']/interface[@name='SettingsItemSelectListener']"
	[global::Android.Runtime.RegisterAttribute ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/setting/dialog/SettingsItemSelectListener", DoNotGenerateAcw=true)]
	internal class ISettingsItemSelectListenerInvoker : global::Java.Lang.Object, ISettingsItemSelectListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is set in the constructor and
		/// released in Dispose, and every method ID below is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the interface; transfer tells
		/// whether the caller's reference passes to it.
		/// </summary>
		public static new global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type is rejected with
		/// InvalidCastException, naming both the actual class and the interface, before any wrapper
		/// is bound to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.mudmaster.presentation.view.setting.dialog.SettingsItemSelectListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a second Dispose finds zero
		/// and deletes nothing; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle of the Java interface class from the member table; Validate uses it for the
		/// instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike java_class_ref, this is the wrapped object's own runtime class, held in
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate checks the handle first. The object's class then comes back as a local
		/// reference, which is promoted to a global one that outlives this call, and the local
		/// reference is deleted right after.
		/// </summary>
		public ISettingsItemSelectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to selectBirthday on a managed implementation.
		/// </summary>
		static Delegate cb_selectBirthday_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the same one after that.
		/// </summary>
		static Delegate GetSelectBirthday_Ljava_util_Date_Handler ()
		{
			if (cb_selectBirthday_Ljava_util_Date_ == null)
				cb_selectBirthday_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectBirthday_Ljava_util_Date_);
			return cb_selectBirthday_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-C# path: looks up the managed listener and wraps the Date argument without
		/// taking ownership of either reference, since Java still owns them, then calls
		/// SelectBirthday.
		/// </summary>
		static void n_SelectBirthday_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectBirthday (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the selectBirthday method ID; zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_selectBirthday_Ljava_util_Date_;
		public unsafe void SelectBirthday (global::Java.Util.Date? p0)
		{
			// The ID is looked up against the runtime class on the first call and reused after
			// that, so a second SelectBirthday call skips GetMethodID.
			if (id_selectBirthday_Ljava_util_Date_ == IntPtr.Zero)
				id_selectBirthday_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "selectBirthday", "(Ljava/util/Date;)V");
			JValue* __args = stackalloc JValue [1];
			// A null date reaches Java as a null reference, that is, a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_selectBirthday_Ljava_util_Date_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to selectHeight on a managed implementation.
		/// </summary>
		static Delegate cb_selectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetSelectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Handler ()
		{
			if (cb_selectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ == null)
				cb_selectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SelectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_);
			return cb_selectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_;
		}

		/// <summary>
		/// Wraps the listener and both SettingSelectData arguments without taking ownership, then
		/// calls SelectHeight with the arguments in the same order.
		/// </summary>
		static void n_SelectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectHeight (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the selectHeight method ID; zero until the first call.
		/// </summary>
		IntPtr id_selectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_;
		public unsafe void SelectHeight (global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			// Looked up with the full JNI signature, since the method is identified by its name
			// together with both parameter types.
			if (id_selectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ == IntPtr.Zero)
				id_selectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ = JNIEnv.GetMethodID (class_ref, "selectHeight", "(Lcom/dordario/gshockplus2/ext/mudmaster/presentation/presenter/custom/SettingSelectData;Lcom/dordario/gshockplus2/ext/mudmaster/presentation/presenter/custom/SettingSelectData;)V");
			JValue* __args = stackalloc JValue [2];
			// Each null argument becomes a zero handle; the order p0 then p1 matches the Java
			// signature.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_selectHeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to selectTargetStepCount.
		/// </summary>
		static Delegate cb_selectTargetStepCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first request and reused after that.
		/// </summary>
		static Delegate GetSelectTargetStepCount_IHandler ()
		{
			if (cb_selectTargetStepCount_I == null)
				cb_selectTargetStepCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SelectTargetStepCount_I);
			return cb_selectTargetStepCount_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so only the listener needs wrapping before
		/// SelectTargetStepCount is called.
		/// </summary>
		static void n_SelectTargetStepCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectTargetStepCount (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the selectTargetStepCount method ID.
		/// </summary>
		IntPtr id_selectTargetStepCount_I;
		public unsafe void SelectTargetStepCount (int p0)
		{
			// Looked up once with the signature that takes one int; later calls reuse it.
			if (id_selectTargetStepCount_I == IntPtr.Zero)
				id_selectTargetStepCount_I = JNIEnv.GetMethodID (class_ref, "selectTargetStepCount", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The count is passed by value as a JNI int, so there is no reference to manage.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_selectTargetStepCount_I, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to selectWeight.
		/// </summary>
		static Delegate cb_selectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first request and returned from the cache afterwards.
		/// </summary>
		static Delegate GetSelectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Handler ()
		{
			if (cb_selectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ == null)
				cb_selectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SelectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_);
			return cb_selectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_;
		}

		/// <summary>
		/// Same path as selectHeight: wrap the listener and both SettingSelectData values without
		/// ownership, then call SelectWeight.
		/// </summary>
		static void n_SelectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectWeight (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the selectWeight method ID.
		/// </summary>
		IntPtr id_selectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_;
		public unsafe void SelectWeight (global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			// Resolved on the first call with the signature that takes two SettingSelectData
			// values.
			if (id_selectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ == IntPtr.Zero)
				id_selectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_ = JNIEnv.GetMethodID (class_ref, "selectWeight", "(Lcom/dordario/gshockplus2/ext/mudmaster/presentation/presenter/custom/SettingSelectData;Lcom/dordario/gshockplus2/ext/mudmaster/presentation/presenter/custom/SettingSelectData;)V");
			JValue* __args = stackalloc JValue [2];
			// Null values are sent as zero handles, with p0 first and p1 second.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_selectWeight_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_Lcom_dordario_gshockplus2_ext_mudmaster_presentation_presenter_custom_SettingSelectData_, __args);
		}

		/// <summary>
		/// Member table naming the Java interface; java_class_ref and JniPeerMembers read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/setting/dialog/SettingsItemSelectListener", typeof (ISettingsItemSelectListenerInvoker));
	}

	/// <summary>
	/// Carries the date passed to SelectBirthday to an EventHandler; the value is stored as given
	/// and read back through P0.
	/// </summary>
	public class SelectBirthdayEventArgs : global::System.EventArgs {
		public SelectBirthdayEventArgs (global::Java.Util.Date p0)
		{
			this.p0 = p0;
		}

		public global::Java.Util.Date? P0 {
			get { return p0; }
		}

		global::Java.Util.Date? p0;
	}

	/// <summary>
	/// Carries the two SettingSelectData values from SelectHeight, kept in call order as P0 and P1.
	/// </summary>
	public class SelectHeightEventArgs : global::System.EventArgs {
		public SelectHeightEventArgs (global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData P0 {
			get { return p0; }
		}

		global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0;

		public global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData P1 {
			get { return p1; }
		}

		global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1;
	}

	/// <summary>
	/// Carries the step count from SelectTargetStepCount as P0.
	/// </summary>
	public class SelectTargetStepCountEventArgs : global::System.EventArgs {
		public SelectTargetStepCountEventArgs (int p0)
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}

		int p0;
	}

	/// <summary>
	/// Carries the two SettingSelectData values from SelectWeight, kept in call order as P0 and P1.
	/// </summary>
	public class SelectWeightEventArgs : global::System.EventArgs {
		public SelectWeightEventArgs (global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData P0 {
			get { return p0; }
		}

		global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p0;

		public global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData P1 {
			get { return p1; }
		}

		global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData p1;
	}

	/// <summary>
	/// Java-visible implementation that turns each interface call into a C# event: each method
	/// raises its own handler field with the stored sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/dordario/gshockplus2/ext/mudmaster/presentation/view/setting/dialog/SettingsItemSelectListenerImplementor")]
	internal sealed class ISettingsItemSelectListenerImplementor : global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.ISettingsItemSelectListener {

		/// <summary>
		/// Creates a Java object of the registered implementor class and binds its handle through
		/// the base constructor, then runs the Java no-argument constructor before storing the
		/// sender.
		/// </summary>
		public ISettingsItemSelectListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dordario/gshockplus2/ext/mudmaster/presentation/view/setting/dialog/SettingsItemSelectListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void SelectBirthday (global::Java.Util.Date? p0)
		{
			// The handler is copied to a local before the null check, so the same delegate is
			// checked and invoked; with no handler set, the call does nothing.
			var __h = SelectBirthdayHandler;
			if (__h != null)
				__h (sender, new global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.SelectBirthdayEventArgs (p0));
		}

		public void SelectHeight (global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData? p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData? p1)
		{
			// Same pattern: nothing happens without a height handler, and p0 and p1 keep their
			// order in the event args.
			var __h = SelectHeightHandler;
			if (__h != null)
				__h (sender, new global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.SelectHeightEventArgs (p0, p1));
		}

		public void SelectTargetStepCount (int p0)
		{
			// Raises the step count handler, if one is set, with the int wrapped in its event
			// args.
			var __h = SelectTargetStepCountHandler;
			if (__h != null)
				__h (sender, new global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.SelectTargetStepCountEventArgs (p0));
		}

		public void SelectWeight (global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData? p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom.SettingSelectData? p1)
		{
			// Raises the weight handler, if one is set, with both values in call order.
			var __h = SelectWeightHandler;
			if (__h != null)
				__h (sender, new global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.SelectWeightEventArgs (p0, p1));
		}

		/// <summary>
		/// Object handed to every handler as its first argument; set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// One public handler field per interface method; each may be null, in which case its
		/// method does nothing.
		/// </summary>
		public global::System.EventHandler<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.SelectBirthdayEventArgs>? SelectBirthdayHandler;
		public global::System.EventHandler<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.SelectHeightEventArgs>? SelectHeightHandler;
		public global::System.EventHandler<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.SelectTargetStepCountEventArgs>? SelectTargetStepCountHandler;
		public global::System.EventHandler<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Setting.Dialog.SelectWeightEventArgs>? SelectWeightHandler;

		/// <summary>
		/// True only when all four handler fields are null; for example, once SelectWeightHandler
		/// alone is set, it returns false.
		/// </summary>
		internal static bool __IsEmpty (ISettingsItemSelectListenerImplementor value)
		{
			return value.SelectBirthdayHandler == null && value.SelectHeightHandler == null && value.SelectTargetStepCountHandler == null && value.SelectWeightHandler == null;
		}
	}
}
