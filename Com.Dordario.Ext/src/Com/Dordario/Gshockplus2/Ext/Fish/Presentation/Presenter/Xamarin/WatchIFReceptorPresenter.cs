/*
 * Lets managed code drive a Java presenter class, and lets Java reach managed overrides of that
 * class. Each instance method packs its arguments into a stack-allocated JNI argument array and
 * invokes the Java virtual method chosen by a key made of the name and signature. The seven
 * instance methods also name a handler getter, so when Java calls them on an object backed by a
 * managed subclass, a cached delegate unwraps the raw handles and calls the managed override. The
 * five static methods only call out to Java. Every call resolves through the shared _members
 * table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Xamarin {
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/presentation/presenter/xamarin/WatchIFReceptorPresenter", DoNotGenerateAcw=true)]
	public partial class WatchIFReceptorPresenter : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table keyed by the Java class name. Every call below resolves its constructor or
		/// method through it, and class_ref and the threshold overrides expose its class handle and
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/presentation/presenter/xamarin/WatchIFReceptorPresenter", typeof (WatchIFReceptorPresenter));

		/// <summary>
		/// Cached callback delegates, one for each overridable Java method. Each handler getter
		/// builds its delegate on first request and reuses it after that.
		/// </summary>
		static Delegate cb_changeGlobalTimeSyncDiffInternal_Ljava_util_Date_D;
		static Delegate cb_loadUrl_Landroid_content_Context_;
		static Delegate cb_receptFishLogInternal_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_FishLogDataList_Landroid_content_Context_;
		static Delegate cb_sendHomeMenuDataInternal_Ljava_lang_String_Landroid_content_Context_;
		static Delegate cb_showDisplayMapSetting_Landroid_content_Context_;
		static Delegate cb_showFishMemoList_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_showTideSetting_Landroid_content_Context_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this delegate when Java calls changeGlobalTimeSyncDiffInternal on a
		/// managed-backed object. The marshal type name spells out the arguments: P P L D then V
		/// means the JNI environment pointer, the Java this pointer, one object reference, one
		/// double and a void return, which matches n_ChangeGlobalTimeSyncDiffInternal exactly.
		/// </summary>
		static Delegate GetChangeGlobalTimeSyncDiffInternal_Ljava_util_Date_DHandler ()
		{
			// The delegate is created only while the field is null, so every later request returns
			// the same one.
			if (cb_changeGlobalTimeSyncDiffInternal_Ljava_util_Date_D == null)
				cb_changeGlobalTimeSyncDiffInternal_Ljava_util_Date_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_ChangeGlobalTimeSyncDiffInternal_Ljava_util_Date_D);
			return cb_changeGlobalTimeSyncDiffInternal_Ljava_util_Date_D;
		}

		/// <summary>
		/// The double arrives by value, so only the Date handle needs wrapping.
		/// </summary>
		static void n_ChangeGlobalTimeSyncDiffInternal_Ljava_util_Date_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			// DoNotTransfer leaves every incoming handle owned by the Java caller; these wrappers
			// only read the handles.
			WatchIFReceptorPresenter __this = global::Java.Lang.Object.GetObject<WatchIFReceptorPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch sends the call to the managed override when the subclass has one.
			__this.ChangeGlobalTimeSyncDiffInternal (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetLoadUrl_Landroid_content_Context_Handler ()
		{
			if (cb_loadUrl_Landroid_content_Context_ == null)
				cb_loadUrl_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadUrl_Landroid_content_Context_);
			return cb_loadUrl_Landroid_content_Context_;
		}

		static void n_LoadUrl_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			WatchIFReceptorPresenter __this = global::Java.Lang.Object.GetObject<WatchIFReceptorPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadUrl (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Uses the PPLL_V shape because this callback takes two object references, a fish log list
		/// and a Context.
		/// </summary>
		static Delegate GetReceptFishLogInternal_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_FishLogDataList_Landroid_content_Context_Handler ()
		{
			if (cb_receptFishLogInternal_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_FishLogDataList_Landroid_content_Context_ == null)
				cb_receptFishLogInternal_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_FishLogDataList_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReceptFishLogInternal_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_FishLogDataList_Landroid_content_Context_);
			return cb_receptFishLogInternal_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_FishLogDataList_Landroid_content_Context_;
		}

		static void n_ReceptFishLogInternal_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_FishLogDataList_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WatchIFReceptorPresenter __this = global::Java.Lang.Object.GetObject<WatchIFReceptorPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The nested FishLogDataList type is rebuilt from its handle in the same way as the
			// Context that follows.
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReceptFishLogInternal (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Also PPLL_V, because to JNI both the String and the Context are object references.
		/// </summary>
		static Delegate GetSendHomeMenuDataInternal_Ljava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_sendHomeMenuDataInternal_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_sendHomeMenuDataInternal_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendHomeMenuDataInternal_Ljava_lang_String_Landroid_content_Context_);
			return cb_sendHomeMenuDataInternal_Ljava_lang_String_Landroid_content_Context_;
		}

		static void n_SendHomeMenuDataInternal_Ljava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WatchIFReceptorPresenter __this = global::Java.Lang.Object.GetObject<WatchIFReceptorPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString turns the string into managed text, while the object arguments are
			// wrapped as peers.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendHomeMenuDataInternal (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetShowDisplayMapSetting_Landroid_content_Context_Handler ()
		{
			if (cb_showDisplayMapSetting_Landroid_content_Context_ == null)
				cb_showDisplayMapSetting_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowDisplayMapSetting_Landroid_content_Context_);
			return cb_showDisplayMapSetting_Landroid_content_Context_;
		}

		static void n_ShowDisplayMapSetting_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			WatchIFReceptorPresenter __this = global::Java.Lang.Object.GetObject<WatchIFReceptorPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowDisplayMapSetting (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetShowFishMemoList_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_showFishMemoList_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_showFishMemoList_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowFishMemoList_Landroid_content_Context_Ljava_lang_String_);
			return cb_showFishMemoList_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads Context first and String second, the reverse of the order in
		/// SendHomeMenuDataInternal, to match the Java parameter order.
		/// </summary>
		static void n_ShowFishMemoList_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WatchIFReceptorPresenter __this = global::Java.Lang.Object.GetObject<WatchIFReceptorPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowFishMemoList (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetShowTideSetting_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_showTideSetting_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_showTideSetting_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowTideSetting_Landroid_content_Context_Ljava_lang_String_);
			return cb_showTideSetting_Landroid_content_Context_Ljava_lang_String_;
		}

		static void n_ShowTideSetting_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WatchIFReceptorPresenter __this = global::Java.Lang.Object.GetObject<WatchIFReceptorPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowTideSetting (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; it adopts the reference and
		/// creates nothing.
		/// </summary>
		protected WatchIFReceptorPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference path: class[@name='WatchIFReceptorPresenter']/constructor[@name='WatchIFReceptorPresenter' and count(parameter)=0]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WatchIFReceptorPresenter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for instance when this peer
			// is being built for it, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// The ()V key selects the Java constructor that takes no arguments, which is why
				// the argument array is null.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The new local reference is handed to this peer before FinishCreateInstance runs,
				// so that step sees this peer already bound.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='changeGlobalTimeSyncDiffInternal' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='double']]
		[global::Android.Runtime.Register ("changeGlobalTimeSyncDiffInternal", "(Ljava/util/Date;D)V", "GetChangeGlobalTimeSyncDiffInternal_Ljava_util_Date_DHandler")]
		public virtual unsafe void ChangeGlobalTimeSyncDiffInternal (global::Java.Util.Date p0, double p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Date is sent as a null Java reference; otherwise the handle of its peer
				// is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The double goes in by value, matching the D in the signature.
				__args [1] = new JniArgumentValue (p1);
				// The key changeGlobalTimeSyncDiffInternal.(Ljava/util/Date;D)V reads as the
				// method name, then a Date object and a double, with a void return; it must match
				// the Java declaration.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("changeGlobalTimeSyncDiffInternal.(Ljava/util/Date;D)V", this, __args);
			} finally {
				// Keeps the Date peer reachable until Java has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='getWatchStatus' and count(parameter)=0]
		[global::Android.Runtime.Register ("getWatchStatus", "()V", "")]
		public static unsafe void GetWatchStatus ()
		{
			try {
				// A static call with no arguments, so it has no receiver and passes a null
				// argument array.
				_members.StaticMethods.InvokeVoidMethod ("getWatchStatus.()V", null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='isDisplayed' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.fish.xamarin.WatchIFReceptor.IsDisplayedOutput']]
		[global::Android.Runtime.Register ("isDisplayed", "(Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$IsDisplayedOutput;)V", "")]
		public static unsafe void IsDisplayed (global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IIsDisplayedOutput p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface argument is cast to Java.Lang.Object to reach its handle, so the
				// value must be a Java-backed object or the cast throws.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static methods go through StaticMethods and take no receiver. Their Register
				// attributes name no handler, so Java cannot route these calls back to managed
				// overrides.
				_members.StaticMethods.InvokeVoidMethod ("isDisplayed.(Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$IsDisplayedOutput;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='loadUrl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]
		[global::Android.Runtime.Register ("loadUrl", "(Landroid/content/Context;)V", "GetLoadUrl_Landroid_content_Context_Handler")]
		public virtual unsafe void LoadUrl (global::Android.Content.Context p0)
		{
			// Passes only the Context; a null Context becomes a null Java reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadUrl.(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='receptFishLogInternal' and count(parameter)=2 and parameter[1][@type='com.dordario.gshockplus2.ext.fish.xamarin.WatchIFReceptor.FishLogDataList'] and parameter[2][@type='android.content.Context']]
		[global::Android.Runtime.Register ("receptFishLogInternal", "(Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishLogDataList;Landroid/content/Context;)V", "GetReceptFishLogInternal_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_FishLogDataList_Landroid_content_Context_Handler")]
		public virtual unsafe void ReceptFishLogInternal (global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList p0, global::Android.Content.Context p1)
		{
			// Both references are packed in Java parameter order, list first and then Context, and
			// the finally block keeps both alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("receptFishLogInternal.(Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishLogDataList;Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='sendHomeMenuDataInternal' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]
		[global::Android.Runtime.Register ("sendHomeMenuDataInternal", "(Ljava/lang/String;Landroid/content/Context;)V", "GetSendHomeMenuDataInternal_Ljava_lang_String_Landroid_content_Context_Handler")]
		public virtual unsafe void SendHomeMenuDataInternal (string? p0, global::Android.Content.Context p1)
		{
			// The string becomes a Java local reference before the try, so the finally block can
			// always release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendHomeMenuDataInternal.(Ljava/lang/String;Landroid/content/Context;)V", this, __args);
			} finally {
				// This method owns the string reference and deletes it here. The Context is only
				// kept alive, because its handle belongs to its peer.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='showDisplayMapSetting' and count(parameter)=1 and parameter[1][@type='android.content.Context']]
		[global::Android.Runtime.Register ("showDisplayMapSetting", "(Landroid/content/Context;)V", "GetShowDisplayMapSetting_Landroid_content_Context_Handler")]
		public virtual unsafe void ShowDisplayMapSetting (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showDisplayMapSetting.(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='showFishMemoList' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]
		[global::Android.Runtime.Register ("showFishMemoList", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowFishMemoList_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowFishMemoList (global::Android.Content.Context? p0, string? p1)
		{
			// Here the String is the second Java parameter, so its reference goes into slot 1
			// while the Context fills slot 0.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showFishMemoList.(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='showFishingTimeDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]
		[global::Android.Runtime.Register ("showFishingTimeDialog", "(Landroid/content/Context;)V", "")]
		public static unsafe void ShowFishingTimeDialog (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invoked as a static Java method with the Context as its only argument.
				_members.StaticMethods.InvokeVoidMethod ("showFishingTimeDialog.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='showLocationIndicatorDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]
		[global::Android.Runtime.Register ("showLocationIndicatorDialog", "(Landroid/content/Context;)V", "")]
		public static unsafe void ShowLocationIndicatorDialog (global::Android.Content.Context p0)
		{
			// Same steps as ShowFishingTimeDialog, aimed at showLocationIndicatorDialog.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showLocationIndicatorDialog.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='showTideSetting' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]
		[global::Android.Runtime.Register ("showTideSetting", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowTideSetting_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowTideSetting (global::Android.Content.Context? p0, string? p1)
		{
			// Same steps as ShowFishMemoList, aimed at showTideSetting.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showTideSetting.(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/method[@name='showWalkThrough' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]
		[global::Android.Runtime.Register ("showWalkThrough", "(Landroid/content/Context;ZZ)V", "")]
		public static unsafe void ShowWalkThrough (global::Android.Content.Context p0, bool p1, bool p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Booleans go in by value. The ZZ in the signature stands for these two boolean
				// parameters, which follow the Context in this order.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The three slots hold the Context and then the two flags, in the order the
				// signature lists them.
				_members.StaticMethods.InvokeVoidMethod ("showWalkThrough.(Landroid/content/Context;ZZ)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
