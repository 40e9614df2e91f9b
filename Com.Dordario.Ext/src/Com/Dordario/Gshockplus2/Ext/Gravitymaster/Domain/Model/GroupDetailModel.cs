/*
 * Lets .NET code read and change a Java GroupDetailModel object, which holds a date, a group id, a
 * memo, a title and a GroupStampListModel, and also call its canEqual check. Each property getter
 * and setter calls the matching Java getter or setter over JNI, finding the method through the
 * shared _members table. Each static n_ method handles the opposite direction: when Java calls one
 * of these methods on an object whose class is a .NET subclass, the n_ method turns the raw JNI
 * handles into managed values and calls the virtual member. Each Get...Handler method creates the
 * delegate for its n_ method once and caches it in a static field. Each constructor creates the
 * Java instance first and only then binds its handle to this wrapper.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.domain.model']/class[@name='GroupDetailModel']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupDetailModel", DoNotGenerateAcw=true)]
	public class GroupDetailModel : global::Java.Lang.Object {
		/// <summary>
		/// Links this managed type to the Java class by its JNI name. Every constructor, property
		/// and method below finds its Java member through this table, so the class path string must
		/// match the Java class exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupDetailModel", typeof (GroupDetailModel));

		/// <summary>
		/// Returns the class handle that _members holds rather than a new reference, so callers
		/// must not delete it. The 'new' keyword hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the actual instance to tell
		/// the exact bound type apart from a .NET subclass, and that decides how calls are
		/// dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, given its handle. The transfer value says
		/// whether this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected GroupDetailModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;)V", "")]
		public unsafe GroupDetailModel (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupStampListModel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object and is only building
			// its managed peer. Creating a second Java instance here would leave one of the two
			// without a partner.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a null Java reference, so the Java constructor receives
				// null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance picks the Java constructor by its JNI signature. It is given
				// GetType() so that a .NET subclass gets its own Java class instead of the base
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;)V", GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// the Java object's reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is bound, so any callbacks made
				// during construction can already find this managed object.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;)V", this, __args);
			} finally {
				// Keeps p0 from being collected while Java may still be reading its raw handle
				// during construction.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The int goes to Java by value. The three strings are turned into new JNI local
		/// references before the try block, so the finally block can always free them.
		/// </summary>
		[Register (".ctor", "(ILcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GroupDetailModel (int p0, global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupStampListModel? p1, string? p2, string? p3, string? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the three string references whether construction succeeded or threw. If
				// Java keeps a string, it holds its own reference to it.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetDate so it is created at most once.
		/// </summary>
		static Delegate? cb_getDate;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Date getter names this method. The runtime calls it when
		/// it registers native methods for a .NET subclass, and the same cached delegate is handed
		/// out on every later call.
		/// </summary>
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		/// <summary>
		/// Called from Java. It finds the managed object, reads Date through the virtual property
		/// so an override is used, and returns a new local Java string that Java takes over.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller, and this method
			// must not free it.
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Date);
		}
#pragma warning restore 0169

		static Delegate? cb_setDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_ == null)
				cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_lang_String_);
			return cb_setDate_Ljava_lang_String_;
		}

		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string without taking ownership of the caller's
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Date = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor selects its Java method with a key of the form "name.signature". If the
		/// Java method is renamed or its signature changes, the key must be changed to match.
		/// </summary>
		public virtual unsafe string? Date {
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.()Ljava/lang/String;", this, null);
					// TransferLocalRef lets GetString consume the returned local reference, so
					// nothing is left to free, which is why the finally block is empty.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				// The new Java string is a local reference owned by this setter. It is deleted in
				// the finally block after Java has received it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getGroupId;
#pragma warning disable 0169
		static Delegate GetGetGroupIdHandler ()
		{
			if (cb_getGroupId == null)
				cb_getGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGroupId);
			return cb_getGroupId;
		}

		/// <summary>
		/// An int crosses JNI by value, so unlike the string handlers no handle conversion or
		/// cleanup is needed.
		/// </summary>
		static int n_GetGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GroupId;
		}
#pragma warning restore 0169

		static Delegate? cb_setGroupId_I;
#pragma warning disable 0169
		static Delegate GetSetGroupId_IHandler ()
		{
			if (cb_setGroupId_I == null)
				cb_setGroupId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGroupId_I);
			return cb_setGroupId_I;
		}

		static void n_SetGroupId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GroupId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// GroupId uses only primitive values, so there is no JNI reference to release and its
		/// finally blocks are empty.
		/// </summary>
		public virtual unsafe int GroupId {
			[Register ("getGroupId", "()I", "GetGetGroupIdHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getGroupId.()I", this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setGroupId", "(I)V", "GetSetGroupId_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupId.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getMemo;
#pragma warning disable 0169
		static Delegate GetGetMemoHandler ()
		{
			if (cb_getMemo == null)
				cb_getMemo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMemo);
			return cb_getMemo;
		}

		static IntPtr n_GetMemo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Memo);
		}
#pragma warning restore 0169

		static Delegate? cb_setMemo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMemo_Ljava_lang_String_Handler ()
		{
			if (cb_setMemo_Ljava_lang_String_ == null)
				cb_setMemo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMemo_Ljava_lang_String_);
			return cb_setMemo_Ljava_lang_String_;
		}

		static void n_SetMemo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Memo = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string? Memo {
			[Register ("getMemo", "()Ljava/lang/String;", "GetGetMemoHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMemo.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setMemo", "(Ljava/lang/String;)V", "GetSetMemo_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMemo.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModel);
			return cb_getModel;
		}

		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Model's Java object, and Java
			// takes over that reference as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Model);
		}
#pragma warning restore 0169

		static Delegate? cb_setModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupStampListModel_;
#pragma warning disable 0169
		static Delegate GetSetModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupStampListModel_Handler ()
		{
			if (cb_setModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupStampListModel_ == null)
				cb_setModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupStampListModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupStampListModel_);
			return cb_setModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupStampListModel_;
		}

		static void n_SetModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupStampListModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument as a GroupStampListModel without taking ownership of the
			// caller's reference.
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupStampListModel? p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupStampListModel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Model = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The property's type is not nullable, yet the setter still checks for null and sends a
		/// null Java reference when value is null.
		/// </summary>
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupStampListModel Model {
			[Register ("getModel", "()Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;", "GetGetModelHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getModel.()Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;", this, null);
					// Turns the local reference returned by getModel into a managed
					// GroupStampListModel and consumes that reference.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupStampListModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			[Register ("setModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;)V", "GetSetModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupStampListModel_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setModel.(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel;)V", this, __args);
				} finally {
					// Keeps value alive until Java has finished with its handle.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate? cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string? Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_canEqual_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
		{
			if (cb_canEqual_Ljava_lang_Object_ == null)
				cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
			return cb_canEqual_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java may pass any object or null, so p0 is converted without the null-forgiving operator
		/// used for the other arguments.
		/// </summary>
		static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanEqual (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 to Java's canEqual and returns the boolean that Java gives back. A null p0 is
		/// sent as a null reference.
		/// </summary>
		[Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
		public virtual unsafe bool CanEqual (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canEqual.(Ljava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps p0 from being collected while Java is using its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
