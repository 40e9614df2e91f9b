/*
 * Exposes the Java content provider class com/amap/location/uptunnel/core/db/DBProvider to managed
 * code, both for calling its members and for letting managed subclasses override a, b and c.
 * Managed-to-Java calls go through the shared _members table by "name.descriptor" key.
 * Java-to-managed calls go the other way: the connector named in each Register attribute supplies
 * a lazily created delegate, which finds the managed peer and calls the managed override. The
 * static property D reads and writes a Java static String field directly on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Amap.Location.Common.Database;

namespace Com.Amap.Location.Uptunnel.Core.DB
{
    /// <summary>
    /// DBProvider
    /// </summary>
    [Register("com/amap/location/uptunnel/core/db/DBProvider", DoNotGenerateAcw=true)]
    public class DBProvider : AbstractContentProvider
    {
        /// <summary>
        /// Lookup table for this Java class, shared by every member below. It resolves fields and
        /// methods by their "name.descriptor" keys.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/location/uptunnel/core/db/DBProvider", typeof(DBProvider));

        /// <summary>
        /// Cached delegates used when Java calls a, b or c on a managed subclass. Each one is
        /// created on first request by its GetXHandler method and reused afterward.
        /// </summary>
        static Delegate cb_a;
        static Delegate cb_b;
        static Delegate cb_c;

        /// <summary>
        /// d
        /// </summary>
        [Register("d")]
        public static string D
        {
            get
            {
                // Reads the Java static field d on every access. Nothing is cached on the managed
                // side, so changes made from Java are always visible.
                return JNIEnv.GetString(_members.StaticFields.GetObjectValue("d.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The Java field keeps its own reference to the stored string, so the temporary
                // local reference can be deleted in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.StaticFields.SetValue("d.Ljava/lang/String;", new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        internal new static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gets the JNI Peer Members for this instance
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor. It wraps an existing Java DBProvider reference instead of
        /// creating a new Java object.
        /// </summary>
        protected DBProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static Delegate GetAHandler()
        {
            // The delegate is created once and kept in cb_a, so the runtime reuses it and it stays
            // referenced for as long as Java may call through it.
            if (cb_a == null)
                cb_a = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_A);
            return cb_a;
        }

        static IntPtr n_A(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the incoming reference belongs to the Java caller and
            // must not be freed by the wrapper.
            var __this = Java.Lang.Object.GetObject<DBProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new Java String local reference built from the managed result. The Java
            // caller receives it as the return value.
            return JNIEnv.NewString(__this.A());
        }

        /// <summary>
        /// a
        /// </summary>
        ///<returns>String</returns>

        [Register("a", "()Ljava/lang/String;", "GetAHandler")]
        public override unsafe string A()
        {
            // Dispatches virtually when this object is a plain DBProvider wrapper. For a managed
            // subclass it calls this class's Java implementation directly, so a subclass that
            // calls base.A() does not loop back into itself.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("a.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// a
        /// </summary>
        /// <param name="context"></param>
        ///<returns>DBProvider</returns>

        [Register("a", "(Landroid/content/Context;)Lcom/amap/location/uptunnel/core/db/DBProvider;", "")]
        public static unsafe DBProvider A(global::Android.Content.Context context)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                // Calls the static Java method a(Context). GetObject reuses an existing managed
                // wrapper for the returned Java object, or creates one.
                var __rm = _members.StaticMethods.InvokeObjectMethod("a.(Landroid/content/Context;)Lcom/amap/location/uptunnel/core/db/DBProvider;", __args);
                return Java.Lang.Object.GetObject<DBProvider>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// a
        /// </summary>
        /// <param name="str"></param>
        ///<returns>Uri</returns>

        [Register("a", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
        public static unsafe global::Android.Net.Uri A(string str)
        {
            IntPtr native_str = JNIEnv.NewString(str);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue(native_str);
                var __rm = _members.StaticMethods.InvokeObjectMethod("a.(Ljava/lang/String;)Landroid/net/Uri;", __args);
                // Wraps the returned Java Uri as a managed Uri and releases the result reference.
                return Java.Lang.Object.GetObject<global::Android.Net.Uri>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_str);
            }
        }

        static Delegate GetBHandler()
        {
            if (cb_b == null)
                cb_b = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_B);
            return cb_b;
        }

        static void n_B(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<DBProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the managed peer without taking ownership, then runs the managed B, which
            // may be a subclass override.
            __this.B();
        }

        /// <summary>
        /// b
        /// </summary>

        [Register("b", "()V", "GetBHandler")]
        protected override unsafe void B()
        {
            // Calls the Java b with virtual dispatch, following the same rule as A above.
            _members.InstanceMethods.InvokeVirtualVoidMethod("b.()V", this, null);
        }

        static Delegate GetCHandler()
        {
            if (cb_c == null)
                cb_c = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_C);
            return cb_c;
        }

        static IntPtr n_C(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<DBProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands back a JNI local reference for the Java object behind the managed result, or a
            // null reference when C returns null.
            return JNIEnv.ToLocalJniHandle(__this.C());
        }

        /// <summary>
        /// c
        /// </summary>
        ///<returns>SQLiteDatabase</returns>

        [Register("c", "()Landroid/database/sqlite/SQLiteDatabase;", "GetCHandler")]
        public virtual unsafe global::Android.Database.Sqlite.SQLiteDatabase C()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("c.()Landroid/database/sqlite/SQLiteDatabase;", this, null);
            // Wraps the returned Java SQLiteDatabase, reusing an existing managed peer if one
            // exists, and releases the result reference.
            return Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
