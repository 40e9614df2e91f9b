/*
 * Exposes the Java classes WatchIFReceptor$FishLogData and WatchIFReceptor$FishLogDataList to C#
 * as managed peers that wrap a JNI handle. Calls go two ways. Each C# property or method builds a
 * JNI argument buffer and calls the matching Java method through the static _members table, using
 * a key made of the Java method name and its JNI signature. In the other direction, each static n_
 * method is the entry point Java calls: it looks up the managed peer for the incoming handle and
 * forwards to the virtual C# member, so a managed override takes effect. The Get...Handler methods
 * create and cache the delegates for those entry points on first request.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Xamarin {
    public partial class WatchIFReceptor : global::Java.Lang.Object {

	public partial class FishLogData : global::Java.Lang.Object {
		// {name=setAtmAtai3, sig=(I)V}

		// {name=getAtmAtai3, sig=()I}
		public virtual unsafe int AtmAtai3 {
			// The third argument names the static method that supplies the native callback
			// delegate for this getter when a Java subclass registers its native methods; renaming
			// either side breaks that lookup.
			[Register ("getAtmAtai3", "()I", "GetGetAtmAtai3Handler")]
			get {
				// Method key for _members: the Java name, a dot, then the JNI signature. "()I"
				// means no parameters and an int return, so it must match the Java declaration
				// exactly or the lookup fails at run time.
				const string __id = "getAtmAtai3.()I";
				try {
					// The null argument pointer is passed because the getter takes no parameters;
					// the int comes back directly with no reference to release.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// The "(I)V" signature means one int parameter and a void return, and it pairs this
			// setter with the callback created by GetSetAtmAtai3_IHandler.
			[Register ("setAtmAtai3", "(I)V", "GetSetAtmAtai3_IHandler")]
			set {
				const string __id = "setAtmAtai3.(I)V";
				try {
					// One JNI argument slot is allocated on the stack, which holds the single int
					// value; stack memory is reclaimed when the setter returns, so nothing needs
					// freeing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The void form is used because the Java setter returns nothing; any Java
					// exception it throws surfaces from this call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Java calls this when native code invokes getAtmAtai3; jnienv is the calling thread's JNI
		/// environment and native__this is the Java object's handle.
		/// </summary>
		static int n_GetAtmAtai3 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle is owned by the Java caller; the peer
			// lookup must not take or release it.
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property, rather than calling Java again directly, lets an
			// overriding managed subclass supply the value.
			return __this.AtmAtai3;
		}

		/// <summary>
		/// The delegate is created once and kept in a static field, so later registrations reuse
		/// the same instance and it stays reachable while Java may still call it.
		/// </summary>
		static Delegate GetSetAtmAtai3_IHandler ()
		{
			// The delegate type must match the callback's shape: two handles plus an int
			// parameter, returning void.
			if (cb_setAtmAtai3_I == null)
				cb_setAtmAtai3_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai3_I);
			return cb_setAtmAtai3_I;
		}

		/// <summary>
		/// p0 is the raw int Java passed to setAtmAtai3; ints cross JNI by value, so no conversion
		/// is needed.
		/// </summary>
		static void n_SetAtmAtai3_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The instance is resolved on each call from the handle; the callback keeps no
			// per-object state of its own.
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property dispatches to any managed override of the setter.
			__this.AtmAtai3 = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the getAtmAtai4 callback on first request; the cast to a delegate taking two
		/// handles and returning int fixes the native shape JNI will call.
		/// </summary>
		static Delegate GetGetAtmAtai4Handler ()
		{
			if (cb_getAtmAtai4 == null)
				cb_getAtmAtai4 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai4);
			return cb_getAtmAtai4;
		}

		/// <summary>
		/// Same lookup-and-forward path as the other int getters: resolve the peer for
		/// native__this, then read its AtmAtai4 value.
		/// </summary>
		static int n_GetAtmAtai4 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AtmAtai4;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached setAtmAtai4 callback, creating it only when the static field is still
		/// null.
		/// </summary>
		static Delegate GetSetAtmAtai4_IHandler ()
		{
			if (cb_setAtmAtai4_I == null)
				cb_setAtmAtai4_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai4_I);
			return cb_setAtmAtai4_I;
		}

		/// <summary>
		/// Forwards Java's int argument to the managed AtmAtai4 setter unchanged.
		/// </summary>
		static void n_SetAtmAtai4_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AtmAtai4 = p0;
		}
#pragma warning restore 0169

		// {name=setAtmAtai4, sig=(I)V}

		// {name=getAtmAtai4, sig=()I}
		public virtual unsafe int AtmAtai4 {
			[Register ("getAtmAtai4", "()I", "GetGetAtmAtai4Handler")]
			get {
				// For example "getAtmAtai4.()I" has the name "getAtmAtai4" and the signature
				// "()I"; if the Java getter returned long, this key and the invoke call would both
				// need changing.
				const string __id = "getAtmAtai4.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAtmAtai4", "(I)V", "GetSetAtmAtai4_IHandler")]
			set {
				// Setter key for the int-taking, void-returning Java method; it is used only by
				// this managed setter.
				const string __id = "setAtmAtai4.(I)V";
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
		/// Lazily builds the getAtmAtai5 entry point; a repeated call returns the same delegate.
		/// </summary>
		static Delegate GetGetAtmAtai5Handler ()
		{
			if (cb_getAtmAtai5 == null)
				cb_getAtmAtai5 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai5);
			return cb_getAtmAtai5;
		}

		/// <summary>
		/// Bridges a Java call of getAtmAtai5 to the managed property of the peer bound to that
		/// Java object.
		/// </summary>
		static int n_GetAtmAtai5 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AtmAtai5;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the setAtmAtai5 entry point with the int-argument shape.
		/// </summary>
		static Delegate GetSetAtmAtai5_IHandler ()
		{
			if (cb_setAtmAtai5_I == null)
				cb_setAtmAtai5_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai5_I);
			return cb_setAtmAtai5_I;
		}

		/// <summary>
		/// Java's int is handed straight to the managed setter of the resolved peer.
		/// </summary>
		static void n_SetAtmAtai5_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AtmAtai5 = p0;
		}
#pragma warning restore 0169

		// {name=setAtmAtai5, sig=(I)V}

		// {name=getAtmAtai5, sig=()I}
		public virtual unsafe int AtmAtai5 {
			[Register ("getAtmAtai5", "()I", "GetGetAtmAtai5Handler")]
			get {
				// Key for the no-argument int getter on the Java side.
				const string __id = "getAtmAtai5.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAtmAtai5", "(I)V", "GetSetAtmAtai5_IHandler")]
			set {
				const string __id = "setAtmAtai5.(I)V";
				try {
					// A single argument slot is needed for the one int; the buffer exists only
					// while this setter runs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the getAtmAtai6 callback, following the same null check as the other
		/// handlers.
		/// </summary>
		static Delegate GetGetAtmAtai6Handler ()
		{
			if (cb_getAtmAtai6 == null)
				cb_getAtmAtai6 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai6);
			return cb_getAtmAtai6;
		}

		/// <summary>
		/// Resolves the peer without taking ownership of native__this, then returns its AtmAtai6
		/// value to Java.
		/// </summary>
		static int n_GetAtmAtai6 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AtmAtai6;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the setAtmAtai6 callback.
		/// </summary>
		static Delegate GetSetAtmAtai6_IHandler ()
		{
			if (cb_setAtmAtai6_I == null)
				cb_setAtmAtai6_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai6_I);
			return cb_setAtmAtai6_I;
		}

		/// <summary>
		/// Pushes the value Java supplied into the managed AtmAtai6 setter.
		/// </summary>
		static void n_SetAtmAtai6_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AtmAtai6 = p0;
		}
#pragma warning restore 0169

		// {name=setAtmAtai6, sig=(I)V}

		// {name=getAtmAtai6, sig=()I}
		public virtual unsafe int AtmAtai6 {
			[Register ("getAtmAtai6", "()I", "GetGetAtmAtai6Handler")]
			get {
				const string __id = "getAtmAtai6.()I";
				try {
					// The call goes through the class-wide _members table, which is shared by
					// every instance of this type.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAtmAtai6", "(I)V", "GetSetAtmAtai6_IHandler")]
			set {
				const string __id = "setAtmAtai6.(I)V";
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
		/// Cached creation of the getAtmAtai7 callback.
		/// </summary>
		static Delegate GetGetAtmAtai7Handler ()
		{
			if (cb_getAtmAtai7 == null)
				cb_getAtmAtai7 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai7);
			return cb_getAtmAtai7;
		}

		/// <summary>
		/// Java-to-managed path for getAtmAtai7.
		/// </summary>
		static int n_GetAtmAtai7 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AtmAtai7;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the setAtmAtai7 callback.
		/// </summary>
		static Delegate GetSetAtmAtai7_IHandler ()
		{
			if (cb_setAtmAtai7_I == null)
				cb_setAtmAtai7_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai7_I);
			return cb_setAtmAtai7_I;
		}

		/// <summary>
		/// Java-to-managed path for setAtmAtai7; the int needs no marshaling.
		/// </summary>
		static void n_SetAtmAtai7_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AtmAtai7 = p0;
		}
#pragma warning restore 0169

		// {name=setAtmAtai7, sig=(I)V}

		// {name=getAtmAtai7, sig=()I}
		public virtual unsafe int AtmAtai7 {
			[Register ("getAtmAtai7", "()I", "GetGetAtmAtai7Handler")]
			get {
				const string __id = "getAtmAtai7.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAtmAtai7", "(I)V", "GetSetAtmAtai7_IHandler")]
			set {
				const string __id = "setAtmAtai7.(I)V";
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
		/// Cached creation of the getAtmAtai8 callback.
		/// </summary>
		static Delegate GetGetAtmAtai8Handler ()
		{
			if (cb_getAtmAtai8 == null)
				cb_getAtmAtai8 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai8);
			return cb_getAtmAtai8;
		}

		/// <summary>
		/// Java-to-managed path for getAtmAtai8.
		/// </summary>
		static int n_GetAtmAtai8 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AtmAtai8;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the setAtmAtai8 callback.
		/// </summary>
		static Delegate GetSetAtmAtai8_IHandler ()
		{
			if (cb_setAtmAtai8_I == null)
				cb_setAtmAtai8_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai8_I);
			return cb_setAtmAtai8_I;
		}

		/// <summary>
		/// Java-to-managed path for setAtmAtai8.
		/// </summary>
		static void n_SetAtmAtai8_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AtmAtai8 = p0;
		}
#pragma warning restore 0169

		// {name=setAtmAtai8, sig=(I)V}

		// {name=getAtmAtai8, sig=()I}
		public virtual unsafe int AtmAtai8 {
			[Register ("getAtmAtai8", "()I", "GetGetAtmAtai8Handler")]
			get {
				const string __id = "getAtmAtai8.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAtmAtai8", "(I)V", "GetSetAtmAtai8_IHandler")]
			set {
				const string __id = "setAtmAtai8.(I)V";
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
		/// Cached creation of the getAtmAtai9 callback.
		/// </summary>
		static Delegate GetGetAtmAtai9Handler ()
		{
			if (cb_getAtmAtai9 == null)
				cb_getAtmAtai9 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmAtai9);
			return cb_getAtmAtai9;
		}

		/// <summary>
		/// Java-to-managed path for getAtmAtai9.
		/// </summary>
		static int n_GetAtmAtai9 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AtmAtai9;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the setAtmAtai9 callback.
		/// </summary>
		static Delegate GetSetAtmAtai9_IHandler ()
		{
			if (cb_setAtmAtai9_I == null)
				cb_setAtmAtai9_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmAtai9_I);
			return cb_setAtmAtai9_I;
		}

		/// <summary>
		/// Java-to-managed path for setAtmAtai9.
		/// </summary>
		static void n_SetAtmAtai9_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AtmAtai9 = p0;
		}
#pragma warning restore 0169

		// {name=setAtmAtai9, sig=(I)V}

		// {name=getAtmAtai9, sig=()I}
		public virtual unsafe int AtmAtai9 {
			[Register ("getAtmAtai9", "()I", "GetGetAtmAtai9Handler")]
			get {
				const string __id = "getAtmAtai9.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAtmAtai9", "(I)V", "GetSetAtmAtai9_IHandler")]
			set {
				const string __id = "setAtmAtai9.(I)V";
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
		/// Cached creation of the getAtmMeasureInterval callback; its shape is the same two-handle,
		/// int-returning one as the AtmAtai getters.
		/// </summary>
		static Delegate GetGetAtmMeasureIntervalHandler ()
		{
			if (cb_getAtmMeasureInterval == null)
				cb_getAtmMeasureInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAtmMeasureInterval);
			return cb_getAtmMeasureInterval;
		}

		/// <summary>
		/// Java-to-managed path for getAtmMeasureInterval: resolve the peer, then read the
		/// property.
		/// </summary>
		static int n_GetAtmMeasureInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AtmMeasureInterval;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the setAtmMeasureInterval callback.
		/// </summary>
		static Delegate GetSetAtmMeasureInterval_IHandler ()
		{
			if (cb_setAtmMeasureInterval_I == null)
				cb_setAtmMeasureInterval_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAtmMeasureInterval_I);
			return cb_setAtmMeasureInterval_I;
		}

		/// <summary>
		/// Java-to-managed path for setAtmMeasureInterval.
		/// </summary>
		static void n_SetAtmMeasureInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AtmMeasureInterval = p0;
		}
#pragma warning restore 0169

		// {name=setAtmMeasureInterval, sig=(I)V}

		// {name=getAtmMeasureInterval, sig=()I}
		public virtual unsafe int AtmMeasureInterval {
			[Register ("getAtmMeasureInterval", "()I", "GetGetAtmMeasureIntervalHandler")]
			get {
				const string __id = "getAtmMeasureInterval.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAtmMeasureInterval", "(I)V", "GetSetAtmMeasureInterval_IHandler")]
			set {
				const string __id = "setAtmMeasureInterval.(I)V";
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
		/// The "L" form of the delegate returns a handle rather than an int, because getDate
		/// returns a Java String object.
		/// </summary>
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		/// <summary>
		/// A Java object reference is returned, so the managed string has to be turned into a new
		/// Java String before the return.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a fresh Java String handle from the managed value, and that handle
			// is what Java receives as getDate's result.
			return JNIEnv.NewString (__this.Date);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the setDate callback, whose shape takes an object handle and returns
		/// void.
		/// </summary>
		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_ == null)
				cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_lang_String_);
			return cb_setDate_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a Java String handle owned by the caller, not a managed string.
		/// </summary>
		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the characters into a managed string and leaves the caller's
			// reference alone, since it belongs to the Java frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Date = p0;
		}
#pragma warning restore 0169

		// {name=setDate, sig=(Ljava/lang/String;)V}

		// {name=getDate, sig=()Ljava/lang/String;}
		public virtual unsafe string Date {
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				// "()Ljava/lang/String;" means no parameters and a java.lang.String return, so the
				// object-returning invoke is required.
				const string __id = "getDate.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to GetString, which
					// releases it after copying; without that each read would leak a JNI local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDate.(Ljava/lang/String;)V";
				// The managed value becomes a Java String local reference before the call, because
				// JNI cannot pass a managed string directly.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted in finally so it is freed even when the Java
					// setter throws; JNI local reference tables are limited in size.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the getFishGraphNumber callback.
		/// </summary>
		static Delegate GetGetFishGraphNumberHandler ()
		{
			if (cb_getFishGraphNumber == null)
				cb_getFishGraphNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFishGraphNumber);
			return cb_getFishGraphNumber;
		}

		/// <summary>
		/// Java-to-managed path for getFishGraphNumber.
		/// </summary>
		static int n_GetFishGraphNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FishGraphNumber;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the setFishGraphNumber callback.
		/// </summary>
		static Delegate GetSetFishGraphNumber_IHandler ()
		{
			if (cb_setFishGraphNumber_I == null)
				cb_setFishGraphNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFishGraphNumber_I);
			return cb_setFishGraphNumber_I;
		}

		/// <summary>
		/// Java-to-managed path for setFishGraphNumber.
		/// </summary>
		static void n_SetFishGraphNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FishGraphNumber = p0;
		}
#pragma warning restore 0169

		// {name=setFishGraphNumber, sig=(I)V}

		// {name=getFishGraphNumber, sig=()I}
		public virtual unsafe int FishGraphNumber {
			[Register ("getFishGraphNumber", "()I", "GetGetFishGraphNumberHandler")]
			get {
				// Key for the int getter getFishGraphNumber.
				const string __id = "getFishGraphNumber.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setFishGraphNumber", "(I)V", "GetSetFishGraphNumber_IHandler")]
			set {
				const string __id = "setFishGraphNumber.(I)V";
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
		/// Cached creation of the getTideGraphNumber callback.
		/// </summary>
		static Delegate GetGetTideGraphNumberHandler ()
		{
			if (cb_getTideGraphNumber == null)
				cb_getTideGraphNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTideGraphNumber);
			return cb_getTideGraphNumber;
		}

		/// <summary>
		/// Java-to-managed path for getTideGraphNumber.
		/// </summary>
		static int n_GetTideGraphNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TideGraphNumber;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached creation of the setTideGraphNumber callback.
		/// </summary>
		static Delegate GetSetTideGraphNumber_IHandler ()
		{
			if (cb_setTideGraphNumber_I == null)
				cb_setTideGraphNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTideGraphNumber_I);
			return cb_setTideGraphNumber_I;
		}

		/// <summary>
		/// Java-to-managed path for setTideGraphNumber.
		/// </summary>
		static void n_SetTideGraphNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TideGraphNumber = p0;
		}
#pragma warning restore 0169

		// {name=setTideGraphNumber, sig=(I)V}

		// {name=getTideGraphNumber, sig=()I}
		public virtual unsafe int TideGraphNumber {
			[Register ("getTideGraphNumber", "()I", "GetGetTideGraphNumberHandler")]
			get {
				const string __id = "getTideGraphNumber.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTideGraphNumber", "(I)V", "GetSetTideGraphNumber_IHandler")]
			set {
				// Key for the int setter setTideGraphNumber; the one stack slot below carries its
				// value.
				const string __id = "setTideGraphNumber.(I)V";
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
		/// The "Z" form returns a JNI boolean, matching canEqual's boolean result.
		/// </summary>
		static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
		{
			if (cb_canEqual_Ljava_lang_Object_ == null)
				cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
			return cb_canEqual_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument arrives as a raw handle to any Java object and may be null.
		/// </summary>
		static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is nullable: a null handle from Java yields a null managed object, which
			// CanEqual then passes on as IntPtr.Zero.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual managed method lets an override decide the result for calls
			// coming from Java.
			bool __ret = __this.CanEqual (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes one java.lang.Object and returns a boolean.
		/// </summary>
		[Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
		public virtual unsafe bool CanEqual (global::Java.Lang.Object? p0)
		{
			const string __id = "canEqual.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent to Java as a zero handle, which Java sees as null;
				// otherwise the wrapped object's existing handle is passed without copying.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive keeps p0 reachable until the Java call has finished, so the peer
				// cannot be collected and its handle released while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds this C# type to its JNI class name, where '$' marks a nested Java class. Every key
		/// string in this class is resolved against that Java class through this one static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishLogData", typeof (FishLogData));
	}

	[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishLogDataList", DoNotGenerateAcw=true)]
	public partial class FishLogDataList : global::Java.Lang.Object {

		/// <summary>
		/// Holds the getDeviceIdentifier callback once it has been created; it stays null until its
		/// handler method first runs.
		/// </summary>
		static Delegate cb_getDeviceIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback on first request; the delegate returns a handle because the Java
		/// getter returns a String.
		/// </summary>
		static Delegate GetGetDeviceIdentifierHandler ()
		{
			if (cb_getDeviceIdentifier == null)
				cb_getDeviceIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceIdentifier);
			return cb_getDeviceIdentifier;
		}

		/// <summary>
		/// Java calls this for getDeviceIdentifier on a FishLogDataList; the peer is looked up
		/// without taking ownership of the caller's handle.
		/// </summary>
		static IntPtr n_GetDeviceIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is wrapped as a new Java String handle, which becomes the
			// method's result on the Java side.
			return JNIEnv.NewString (__this.DeviceIdentifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setDeviceIdentifier callback, filled by the handler method below.
		/// </summary>
		static Delegate cb_setDeviceIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceIdentifier_Ljava_lang_String_ == null)
				cb_setDeviceIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceIdentifier_Ljava_lang_String_);
			return cb_setDeviceIdentifier_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the Java String argument passed by the caller.
		/// </summary>
		static void n_SetDeviceIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.FishLogDataList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied into managed memory; the Java reference stays owned by the
			// calling frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceIdentifier = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These three static fields are callback caches under the same naming scheme as the ones
		/// above; nothing in this class assigns them.
		/// </summary>
		static Delegate cb_getLogList;
		static Delegate cb_setLogList_Ljava_util_List_;
		static Delegate cb_canEqual_Ljava_lang_Object_;

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense; it hands the base class this type's
		/// member table so base calls resolve against the right Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that the base class compares against the actual runtime type of an
		/// instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether the new peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected FishLogDataList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java no-argument constructor "()V"; the empty connector means Java cannot
		/// route this constructor back into managed code.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe FishLogDataList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example when Java
			// created the object and the peer is being built around it, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creating the Java object takes three ordered steps: start, bind the handle,
				// finish. GetType() is passed so a managed subclass builds an instance of its own
				// Java class rather than FishLogDataList's.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes ownership of the new local reference, so it must be bound before
				// FinishCreateInstance uses this.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already-allocated object; members should not be
				// called before this completes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

    }
}
