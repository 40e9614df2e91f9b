/*
 * Exposes a Java class to C# so managed code can call its static count and deleteData methods and
 * its instance methods loadData and setRMWActivityEntityList over JNI, and so an instance can
 * serve as an IMDWMyActivityListSourceOutput. Each outgoing call packs its arguments into a stack
 * array, finds the Java method in the shared _members table by a "name.signature" key, and
 * converts the result back. The static delegate fields and n_ methods carry calls the other way.
 * When Java invokes loadData or setRMWActivityEntityList on an object backed by a managed
 * subclass, the handler named in the Register attribute routes the call to the C# override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activitylog.List
{

	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activitylog/list/MyActivityListUseCase", DoNotGenerateAcw=true)]
	public class MyActivityListUseCase : global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Datasource.Activitylog.List.IMDWMyActivityListSourceOutput {
		/// <summary>
		/// JNI handle of the Java class, resolved through _members. The new modifier hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the peer table declared at the end of the class, so
		/// every method lookup for this type is made against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this binding's Java class and
		/// managed type. The base class uses them to resolve calls made on instances of managed
		/// subclasses.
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
		/// This is the only constructor, and it wraps an existing Java object. The transfer
		/// argument decides whether the wrapper takes ownership of the reference. Managed code
		/// therefore cannot create a new Java instance of this class itself, only wrap one or
		/// subclass it.
		/// </summary>
		protected MyActivityListUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		
#pragma warning disable 1591
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::Android.Runtime.Register ("count", "()I", "")]
		public static unsafe int Count ()
		{
			const string __id = "count.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::Android.Runtime.Register ("deleteData", "(Ljava/util/List;)Z", "")]
		public static unsafe bool DeleteData (global::System.Collections.Generic.IList<global::Java.Lang.Integer?> p0)
		{
			// The key joins the method name and its JNI signature. (Ljava/util/List;)Z takes one
			// java.util.List and returns a boolean.
			const string __id = "deleteData.(Ljava/util/List;)Z";
			// Converts p0 into a local JNI reference to a java.util.List. That reference belongs
			// to this method and must be freed once the call is done.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				// One stack slot holds the single argument. It goes away when the method returns,
				// so nothing has to be released for it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// The local reference is deleted in finally, so it is released even when the Java
				// call throws, and repeated calls cannot fill the JNI local reference table.
				// KeepAlive keeps p0 reachable until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the callback delegate for loadData once it is built, so later requests get the
		/// same delegate.
		/// </summary>
		static Delegate? cb_loadData_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LoadData. The runtime calls it when it registers
		/// native methods for a managed subclass that overrides LoadData, and only the first call
		/// builds the delegate.
		/// </summary>
		static Delegate GetLoadData_IHandler ()
		{
			if (cb_loadData_I == null)
				cb_loadData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_LoadData_I);
			return cb_loadData_I;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking over
		/// the reference, then forwards p0 to the virtual LoadData so that an override runs.
		/// </summary>
		static void n_LoadData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activitylog.List.MyActivityListUseCase __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activitylog.List.MyActivityListUseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java loadData(int) on this object through virtual dispatch. The int is passed by
		/// value, so no cleanup is needed afterward.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::Android.Runtime.Register ("loadData", "(I)V", "GetLoadData_IHandler")]
		public virtual unsafe void LoadData (int p0)
		{
			const string __id = "loadData.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for setRMWActivityEntityList, built on first request in the
		/// same way as the one for loadData.
		/// </summary>
		static Delegate? cb_setRMWActivityEntityList_Ljava_util_List_I;
#pragma warning disable 0169
		static Delegate GetSetRMWActivityEntityList_Ljava_util_List_IHandler ()
		{
			if (cb_setRMWActivityEntityList_Ljava_util_List_I == null)
				cb_setRMWActivityEntityList_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetRMWActivityEntityList_Ljava_util_List_I);
			return cb_setRMWActivityEntityList_Ljava_util_List_I;
		}

		/// <summary>
		/// Entry point from Java with a list reference and an int. The list is wrapped, and both
		/// values are passed to the virtual SetRMWActivityEntityList so that an override receives
		/// them.
		/// </summary>
		static void n_SetRMWActivityEntityList_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activitylog.List.MyActivityListUseCase __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Activitylog.List.MyActivityListUseCase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list as a non-generic IList without owning the reference, because
			// Java still holds that argument for the length of the call.
			global::System.Collections.IList? p0 = (global::System.Collections.IList?) global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRMWActivityEntityList (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts p0 to a Java list and calls setRMWActivityEntityList(List, int) on this object,
		/// passing p1 as the int.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming native constructs. https://github.com/xamarin/xamarin-android/issues/1482")]
		[global::Android.Runtime.Register ("setRMWActivityEntityList", "(Ljava/util/List;I)V", "GetSetRMWActivityEntityList_Ljava_util_List_IHandler")]
		public virtual unsafe void SetRMWActivityEntityList (global::System.Collections.IList? p0, int p1)
		{
			const string __id = "setRMWActivityEntityList.(Ljava/util/List;I)V";
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same cleanup as in DeleteData: the local list reference is freed even on
				// failure, and p0 is kept alive until the call has ended.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// Binds the Java class name to this managed type. Every member above resolves its class
		/// handle and method IDs through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/activitylog/list/MyActivityListUseCase", typeof (MyActivityListUseCase));
	}
}
