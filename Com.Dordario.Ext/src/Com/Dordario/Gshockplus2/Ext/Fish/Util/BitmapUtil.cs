/*
 * Lets managed code call three static Java methods that each take a context and a string and
 * return a Bitmap, by invoking the same-named Java method through JNI. Every call goes through one
 * shared member table keyed by the Java class name. Each call first turns the string into a Java
 * local reference, then passes it along with the context handle. It releases that reference in a
 * finally block and wraps the returned Java bitmap in a managed peer. The constructors either
 * adopt an existing Java handle or create a new Java instance.
 */
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Util
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='BitmapUtil']"
    [Register("com/dordario/gshockplus2/ext/fish/util/BitmapUtil", DoNotGenerateAcw = true)]
    public class BitmapUtil : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to the Java class by its JNI name. The constructor and all three static
        /// methods look up their Java methods through this table, so the string must match the Java
        /// class exactly for those lookups to resolve.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dordario/gshockplus2/ext/fish/util/BitmapUtil", typeof(BitmapUtil));

        /// <summary>
        /// Gives the JNI handle of the resolved Java class, the same value ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the runtime the shared member table, so inherited Java.Lang.Object members resolve
        /// against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the runtime tell whether an instance is exactly
        /// this type or a managed subclass, and inherited calls use that to choose how they
        /// dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists; transfer
        /// says whether the new peer takes over the given reference.
        /// </summary>
        protected BitmapUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='BitmapUtil']/constructor[@name='BitmapUtil' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe BitmapUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when a Java object exists before its managed peer is
            // attached. Creating a second Java instance here would leave the peer bound to the
            // wrong object.
            if (Handle != IntPtr.Zero)
                return;

            // Starts creating the Java object with the no-argument constructor; GetType() is
            // passed so a managed subclass is created as its own type.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The new local reference is handed to this peer, which keeps it as its own handle.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishes the creation begun above now that the handle is set; the Start and Finish
            // calls must run as a pair and in this order.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='BitmapUtil']/method[@name='creatDetailBitmap' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register("creatDetailBitmap", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap CreatDetailBitmap(global::Android.Content.Context p0, string p1)
        {
            // Copies the managed string into a new Java local reference, which the finally block
            // deletes whether or not the call throws.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // The argument slots follow the order of the JNI signature: the context handle
                // first, then the string.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null context is passed to Java as a null reference instead of failing here.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // The key joins the Java method name and its JNI signature, and it must match the
                // Java declaration exactly.
                var __rm = _members.StaticMethods.InvokeObjectMethod("creatDetailBitmap.(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
                // GetObject takes over the returned local reference; if Java returns null, the
                // method returns a null Bitmap.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                // Keeps the context's managed peer, and so its handle, alive until the Java call
                // has returned.
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='BitmapUtil']/method[@name='creatEditBitmap' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register("creatEditBitmap", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap CreatEditBitmap(global::Android.Content.Context p0, string p1)
        {
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // The marshalling is the same as in CreatDetailBitmap; only the Java method named
                // in the key differs.
                var __rm = _members.StaticMethods.InvokeObjectMethod("creatEditBitmap.(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='BitmapUtil']/method[@name='creatListBitmap' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register("creatListBitmap", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap CreatListBitmap(global::Android.Content.Context p0, string p1)
        {
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // Differs from the two methods above only in which Java method it names; the
                // argument order and cleanup of references are the same.
                var __rm = _members.StaticMethods.InvokeObjectMethod("creatListBitmap.(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }
    }
}
