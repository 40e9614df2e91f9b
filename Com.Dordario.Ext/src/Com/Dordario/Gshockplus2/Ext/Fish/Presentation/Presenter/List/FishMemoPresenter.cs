/*
 * Binds the Java class FishMemoPresenter and the Java interfaces FishMemoListOutput and
 * FishMemoListOutput.RouteCount for managed code. A presenter is created from a list-output
 * object. Count, DeleteData and GoActivityDetail call Java static methods. LoadData and
 * SetFishMemoModelList are virtual instance calls, and each has an n_ handler so Java can dispatch
 * into a managed override. The two invoker classes wrap Java objects that implement the
 * interfaces: each one validates the handle, keeps a global class reference for method lookups,
 * and caches method IDs on first use. Lists cross the boundary as temporary local Java list
 * references, which are deleted after each call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.List
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/class[@name='FishMemoPresenter']"
	[global::Android.Runtime.Register("com/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoPresenter", DoNotGenerateAcw=true)]
	public class FishMemoPresenter : global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.List.IFishMemoUseCaseOutput
	{
		/// <summary>
		/// Shared by every call in the class. Each method is identified by a "name.signature"
		/// string, which the peer members resolve and cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoPresenter", typeof (FishMemoPresenter));

		/// <summary>
		/// Hides the base member of the same name and exposes the Java class handle for
		/// FishMemoPresenter.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used when the runtime wraps an existing Java object. The transfer argument states who
		/// owns javaReference.
		/// </summary>
		protected FishMemoPresenter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/class[@name='FishMemoPresenter']/constructor[@name='FishMemoPresenter' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.fish.presentation.presenter.list.FishMemoListOutput']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoListOutput;)V", "")]
		public unsafe FishMemoPresenter (global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.List.IFishMemoListOutput? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, the Java object already exists, so a second one must
			// not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance only allocates the object. SetHandle
			// then binds it to this peer, and FinishCreateInstance runs the Java constructor, so a
			// call back from that constructor into an overridden method can find the managed
			// object. For the exact bound type, StartCreateInstance creates the object in one
			// step.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoListOutput;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoListOutput;)V", this, __args);
			} finally {
				// Keeps p0 reachable until JNI has finished with the raw handle taken from it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/class[@name='FishMemoPresenter']/method[@name='count' and count(parameter)=0]"
		[global::Android.Runtime.Register ("count", "()I", "")]
		public static unsafe int Count ()
		{
			const string __id = "count.()I";
			try {
				// The method takes no parameters, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/class[@name='FishMemoPresenter']/method[@name='deleteData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer>']]"
		[global::Android.Runtime.Register ("deleteData", "(Ljava/util/List;)Z", "")]
		public static unsafe bool DeleteData (global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p0)
		{
			const string __id = "deleteData.(Ljava/util/List;)Z";
			// Converts the managed list into a local Java list reference. The finally block
			// deletes that reference on every path, including when the Java method throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns the boolean result of the Java deleteData method unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/class[@name='FishMemoPresenter']/method[@name='goActivityDetail' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("goActivityDetail", "(Landroid/content/Context;I)V", "")]
		public static unsafe void GoActivityDetail (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "goActivityDetail.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context is passed as a null reference. The int is passed as a plain Java
				// int.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_loadData_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LoadData as its connector. The delegate is built once
		/// and then reused.
		/// </summary>
		static Delegate GetLoadData_IHandler ()
		{
			if (cb_loadData_I == null)
				cb_loadData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_LoadData_I);
			return cb_loadData_I;
		}

		/// <summary>
		/// Java reaches this when it calls loadData on an object whose managed type overrides
		/// LoadData. It then dispatches to that override.
		/// </summary>
		static void n_LoadData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			FishMemoPresenter __this = global::Java.Lang.Object.GetObject<FishMemoPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/class[@name='FishMemoPresenter']/method[@name='loadData' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("loadData", "(I)V", "GetLoadData_IHandler")]
		public virtual unsafe void LoadData (int p0)
		{
			const string __id = "loadData.(I)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// When this is a managed subclass, the Java implementation is called
				// non-virtually. Without that, a base.LoadData call from an override would loop
				// back into the override through Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setFishMemoModelList_Ljava_util_List_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setFishMemoModelList, which is named in the Register attribute below.
		/// </summary>
		static Delegate GetSetFishMemoModelList_Ljava_util_List_IHandler ()
		{
			if (cb_setFishMemoModelList_Ljava_util_List_I == null)
				cb_setFishMemoModelList_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetFishMemoModelList_Ljava_util_List_I);
			return cb_setFishMemoModelList_Ljava_util_List_I;
		}

		static void n_SetFishMemoModelList_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			FishMemoPresenter __this = global::Java.Lang.Object.GetObject<FishMemoPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list without taking ownership, because the reference stays
			// with the Java caller.
			global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoModel>? p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoModel>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFishMemoModelList (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.domain.usecase.list']/interface[@name='IFishMemoUseCaseOutput']/method[@name='setFishMemoModelList' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.dordario.gshockplus2.ext.fish.domain.model.FishMemoModel>'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setFishMemoModelList", "(Ljava/util/List;I)V", "GetSetFishMemoModelList_Ljava_util_List_IHandler")]
		public virtual unsafe void SetFishMemoModelList (global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoModel>? p0, int p1)
		{
			const string __id = "setFishMemoModelList.(Ljava/util/List;I)V";
			// The local list reference is deleted in the finally block even if the call throws.
			// KeepAlive holds p0 until then.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoModel>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/interface[@name='FishMemoListOutput.RouteCount']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoListOutput$RouteCount", DoNotGenerateAcw=true)]
	internal class IFishMemoListOutputRouteCountInvoker : global::Java.Lang.Object, IFishMemoListOutputRouteCount {
		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor, released in Dispose, and used for the setRouteCount method lookup.
		/// </summary>
		IntPtr class_ref;

		public static new IFishMemoListOutputRouteCount? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFishMemoListOutputRouteCount> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The expected name in the error message uses the dotted nested form
			// FishMemoListOutput.RouteCount, while the JNI name below uses $.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.presentation.presenter.list.FishMemoListOutput.RouteCount"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make a repeated Dispose safe against double deletion of
			// the global reference.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFishMemoListOutputRouteCountInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it outlives this JNI frame. The local
			// one is then deleted at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// $RouteCount is the JNI binary name of the nested interface RouteCount inside
		/// FishMemoListOutput.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoListOutput$RouteCount", typeof (IFishMemoListOutputRouteCountInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_setRouteCount_I;
#pragma warning disable 0169
		static Delegate GetSetRouteCount_IHandler ()
		{
			// The delegate is created on first use and cached in the static field.
			if (cb_setRouteCount_I == null)
				cb_setRouteCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRouteCount_I);
			return cb_setRouteCount_I;
		}

		static void n_SetRouteCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the managed implementation without ownership and forwards the int
			// unchanged.
			IFishMemoListOutputRouteCount __this = global::Java.Lang.Object.GetObject<IFishMemoListOutputRouteCount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRouteCount (p0);
		}
#pragma warning restore 0169

		IntPtr id_setRouteCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/interface[@name='FishMemoListOutput.RouteCount']/method[@name='setRouteCount' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void SetRouteCount (int p0)
		{
			// The ID is looked up once against the concrete class and kept in id_setRouteCount_I.
			// The signature is (I)V, meaning an int argument and a void return.
			if (id_setRouteCount_I == IntPtr.Zero)
				id_setRouteCount_I = JNIEnv.GetMethodID (class_ref, "setRouteCount", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setRouteCount_I, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/interface[@name='FishMemoListOutput']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoListOutput", DoNotGenerateAcw=true)]
	internal class IFishMemoListOutputInvoker : global::Java.Lang.Object, IFishMemoListOutput {
		/// <summary>
		/// Global reference to the concrete class of the wrapped FishMemoListOutput object. Method
		/// lookups depend on it until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		public static new IFishMemoListOutput? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFishMemoListOutput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement FishMemoListOutput before the
			// base constructor stores them.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.fish.presentation.presenter.list.FishMemoListOutput"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFishMemoListOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Same class-reference setup as the other invokers: a local reference is promoted to
			// global and the local one is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/presentation/presenter/list/FishMemoListOutput", typeof (IFishMemoListOutputInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_setFishMemoModelList_Ljava_util_List_I;
#pragma warning disable 0169
		static Delegate GetSetFishMemoModelList_Ljava_util_List_IHandler ()
		{
			// The delegate is built once and reused for every later request.
			if (cb_setFishMemoModelList_Ljava_util_List_I == null)
				cb_setFishMemoModelList_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetFishMemoModelList_Ljava_util_List_I);
			return cb_setFishMemoModelList_Ljava_util_List_I;
		}

		static void n_SetFishMemoModelList_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IFishMemoListOutput __this = global::Java.Lang.Object.GetObject<IFishMemoListOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java list is wrapped without ownership, so the Java caller stays responsible for
			// its reference.
			global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoModel>? p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoModel>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFishMemoModelList (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setFishMemoModelList_Ljava_util_List_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.list']/interface[@name='FishMemoListOutput']/method[@name='setFishMemoModelList' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.dordario.gshockplus2.ext.fish.domain.model.FishMemoModel>'] and parameter[2][@type='int']]"
		public unsafe void SetFishMemoModelList (global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoModel>? p0, int p1)
		{
			// The signature (Ljava/util/List;I)V must match the Java interface method. The lookup
			// runs only while the cached ID is zero.
			if (id_setFishMemoModelList_Ljava_util_List_I == IntPtr.Zero)
				id_setFishMemoModelList_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "setFishMemoModelList", "(Ljava/util/List;I)V");
			// Creates a local Java list reference from the managed list. It is released right
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishMemoModel>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setFishMemoModelList_Ljava_util_List_I, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
