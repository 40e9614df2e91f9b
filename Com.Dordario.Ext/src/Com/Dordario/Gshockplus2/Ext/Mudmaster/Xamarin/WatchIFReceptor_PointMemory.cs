/*
 * Wraps an instance of the Java nested class WatchIFReceptor$PointMemory so managed code can read
 * and write its three 64-bit values (DstDiff, MemoAlt, Tzone) and one string (MemoDate), and call
 * its canEqual check. Each property accessor and CanEqual forwards the call through the shared
 * _members table to the Java method named in its Register attribute. In the other direction, each
 * Register attribute names a static Get...Handler method that lazily builds and caches a delegate
 * to an n_... callback. A call arriving from Java therefore goes to the managed virtual member and
 * reaches any managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin {
	public partial class WatchIFReceptor {
		public partial class PointMemory : global::Java.Lang.Object {
			/// <summary>
			/// Cached delegates, one per Java-callable method. Each stays null until its
			/// Get...Handler method is first asked for it, then is reused.
			/// </summary>
			static Delegate cb_getDstDiff;
			static Delegate cb_setDstDiff_J;
			static Delegate cb_getMemoAlt;
			static Delegate cb_setMemoAlt_J;
			static Delegate cb_getMemoDate;
			static Delegate cb_setMemoDate_Ljava_lang_String_;
			static Delegate cb_getTzone;
			static Delegate cb_setTzone_J;
			static Delegate cb_canEqual_Ljava_lang_Object_;
		
			/// <summary>
			/// Binding table for the Java class, looked up by its JNI name. Every accessor and
			/// CanEqual below resolve their Java methods through it by id string, so this name must
			/// match the Java class exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$PointMemory", typeof (PointMemory));

			public virtual unsafe long DstDiff {
				[global::Android.Runtime.Register ("getDstDiff", "()J", "GetGetDstDiffHandler")]
				get {
					// The id joins the Java method name and its JNI signature with a dot. In "()J"
					// the empty parentheses mean no arguments and J means a long result, so
					// "setDstDiff.(J)V" below takes one long and returns void.
					const string __id = "getDstDiff.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setDstDiff", "(J)V", "GetSetDstDiff_JHandler")]
				set {
					const string __id = "setDstDiff.(J)V";
					try {
						// One argument slot on the stack, matching the single J in the signature;
						// it lives only for this call, so nothing needs freeing. Setting DstDiff
						// to 3600, for example, stores 3600 as a jlong here before setDstDiff
						// runs.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute's third argument, so the runtime can find it when
			/// wiring Java's getDstDiff to managed code. The _JniMarshal_PP_J cast (environment and
			/// object pointers in, long out) must match n_GetDstDiff's parameters.
			/// </summary>
			static Delegate GetGetDstDiffHandler ()
			{
				if (cb_getDstDiff is null)
					cb_getDstDiff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDstDiff);
				return cb_getDstDiff;
			}

			/// <summary>
			/// Entry point for calls coming from Java: jnienv is the JNI environment and
			/// native__this the Java object. It finds the managed peer and reads the virtual
			/// DstDiff, so an override in a managed subclass decides the value Java gets.
			/// </summary>
			static long n_GetDstDiff (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves ownership of the incoming reference with Java; the callback
				// only borrows it for the lookup.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DstDiff;
			}

			static Delegate GetSetDstDiff_JHandler ()
			{
				if (cb_setDstDiff_J is null)
					cb_setDstDiff_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDstDiff_J);
				return cb_setDstDiff_J;
			}

			static void n_SetDstDiff_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DstDiff = p0;
			}
#pragma warning restore 0169
			public virtual unsafe long MemoAlt {
				[global::Android.Runtime.Register ("getMemoAlt", "()J", "GetGetMemoAltHandler")]
				get {
					const string __id = "getMemoAlt.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setMemoAlt", "(J)V", "GetSetMemoAlt_JHandler")]
				set {
					const string __id = "setMemoAlt.(J)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
#pragma warning disable 0169
			static Delegate GetGetMemoAltHandler ()
			{
				if (cb_getMemoAlt is null)
					cb_getMemoAlt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMemoAlt);
				return cb_getMemoAlt;
			}

			static long n_GetMemoAlt (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MemoAlt;
			}

			static Delegate GetSetMemoAlt_JHandler ()
			{
				if (cb_setMemoAlt_J is null)
					cb_setMemoAlt_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMemoAlt_J);
				return cb_setMemoAlt_J;
			}

			static void n_SetMemoAlt_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.MemoAlt = p0;
			}
#pragma warning restore 0169
			/// <summary>
			/// String counterpart of the long properties; Ljava/lang/String; replaces J in the
			/// signatures, so values cross as JNI string references rather than raw numbers.
			/// </summary>
			public virtual unsafe string MemoDate {
				[global::Android.Runtime.Register ("getMemoDate", "()Ljava/lang/String;", "GetGetMemoDateHandler")]
				get {
					const string __id = "getMemoDate.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// TransferLocalRef hands the returned local reference to GetString, which
						// converts it to a .NET string and releases it, so repeated reads do not
						// pile up local references.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setMemoDate", "(Ljava/lang/String;)V", "GetSetMemoDate_Ljava_lang_String_Handler")]
				set {
					const string __id = "setMemoDate.(Ljava/lang/String;)V";
					// Created before the try so the finally block can delete it; setMemoDate
					// receives this new local reference as its one argument.
					var native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Runs even if setMemoDate throws, so the local reference made above is
						// released on every path.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
#pragma warning disable 0169
			static Delegate GetGetMemoDateHandler ()
			{
				if (cb_getMemoDate is null)
					cb_getMemoDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMemoDate);
				return cb_getMemoDate;
			}

			static IntPtr n_GetMemoDate (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The new local reference is the method's result and passes to Java, so it is not
				// deleted here.
				return JNIEnv.NewString (__this.MemoDate);
			}

			static Delegate GetSetMemoDate_Ljava_lang_String_Handler ()
			{
				if (cb_setMemoDate_Ljava_lang_String_ is null)
					cb_setMemoDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMemoDate_Ljava_lang_String_);
				return cb_setMemoDate_Ljava_lang_String_;
			}

			static void n_SetMemoDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument reference belongs to the Java caller, so DoNotTransfer converts it
				// without releasing it.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.MemoDate = p0;
			}
#pragma warning restore 0169
			public virtual unsafe long Tzone {
				[global::Android.Runtime.Register ("getTzone", "()J", "GetGetTzoneHandler")]
				get {
					const string __id = "getTzone.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setTzone", "(J)V", "GetSetTzone_JHandler")]
				set {
					const string __id = "setTzone.(J)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
#pragma warning disable 0169
			static Delegate GetGetTzoneHandler ()
			{
				if (cb_getTzone is null)
					cb_getTzone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTzone);
				return cb_getTzone;
			}

			static long n_GetTzone (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Tzone;
			}

			static Delegate GetSetTzone_JHandler ()
			{
				if (cb_setTzone_J is null)
					cb_setTzone_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTzone_J);
				return cb_setTzone_J;
			}

			static void n_SetTzone_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Tzone = p0;
			}
#pragma warning restore 0169
			[global::Android.Runtime.Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
			public virtual unsafe bool CanEqual (global::Java.Lang.Object? p0)
			{
				const string __id = "canEqual.(Ljava/lang/Object;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 is sent as IntPtr.Zero, which Java sees as null; otherwise the
					// wrapper's existing handle is passed without making a new reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps p0 reachable until the Java call returns; without it the wrapper could
					// be collected after its handle was read, releasing the Java object mid-call.
					global::System.GC.KeepAlive (p0);
				}
			}
#pragma warning disable 0169
			static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
			{
				if (cb_canEqual_Ljava_lang_Object_ is null)
					cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
				return cb_canEqual_Ljava_lang_Object_;
			}

			static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming argument, giving null when Java passed null, before handing
				// it to the virtual CanEqual.
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __result = __this.CanEqual (p0);
				return __result;
			}
#pragma warning restore 0169
		}
	}
}
