/*
 * Gives managed code static access to a Java utility that converts between strings, single bytes
 * and byte arrays. Each call passes its argument over JNI and turns the Java result back into a
 * managed value, releasing the returned local reference as it converts. String arguments become
 * Java string local references that are deleted in a `finally` block. The byte array argument is
 * copied into a new Java array and copied back afterwards, so writes made on the Java side reach
 * the caller's array. All calls are static and share the `_members` table, and this type has no
 * public constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Common.Keyboard
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.common.keyboard']/class[@name='WatchStringUtil']"
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/fish/presentation/view/common/keyboard/WatchStringUtil", DoNotGenerateAcw = true)]
    public class WatchStringUtil : global::Java.Lang.Object
    {
        /// <summary>
        /// Same class handle as `ThresholdClass`, resolved through `_members`.
        /// </summary>
        new internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor, used to wrap an existing Java reference. Managed code never
        /// creates a Java instance of this class.
        /// </summary>
        protected WatchStringUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.common.keyboard']/class[@name='WatchStringUtil']/method[@name='getCodes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getCodes", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] GetCodes(string p0)
        {
            // Creates a Java string local reference. The `finally` block deletes it even if the
            // call throws, so repeated calls do not fill the JNI local reference table.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getCodes.(Ljava/lang/String;)[B", __args);
                // `GetArray` copies the returned Java `byte[]` into a new managed `byte[]` and
                // takes ownership of the returned local reference.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.common.keyboard']/class[@name='WatchStringUtil']/method[@name='getDisplayText' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register("getDisplayText", "(B)Ljava/lang/String;", "")]
        public static unsafe string? GetDisplayText(sbyte p0)
        {
            var __args = stackalloc JniArgumentValue[1];
            // The parameter is `sbyte` because the JNI signature "B" is a signed Java byte with
            // range -128..127. For example, a code of 0xFF must be passed as -1.
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod("getDisplayText.(B)Ljava/lang/String;", __args);
            // `GetString` converts the returned Java string and releases its local reference. A
            // null Java result comes back as null.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.common.keyboard']/class[@name='WatchStringUtil']/method[@name='getEnableText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getEnableText", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? GetEnableText(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getEnableText.(Ljava/lang/String;)Ljava/lang/String;", __args);
                // Converts the returned string before the `finally` block deletes the argument's
                // local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs on success and on failure, releasing the Java string made from `p0`.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.common.keyboard']/class[@name='WatchStringUtil']/method[@name='getText' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register("getText", "(B)Ljava/lang/String;", "")]
        public static unsafe string? GetText(sbyte p0)
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // Same single-byte call pattern as `GetDisplayText`, aimed at the Java "getText"
            // method.
            var __rm = _members.StaticMethods.InvokeObjectMethod("getText.(B)Ljava/lang/String;", __args);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.common.keyboard']/class[@name='WatchStringUtil']/method[@name='getTexts' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register("getTexts", "([B)Ljava/lang/String;", "")]
        public static unsafe string? GetTexts(byte[] p0)
        {
            // Copies the managed array into a new Java `byte[]` local reference for the call.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getTexts.([B)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back happens after the call, so any writes Java made to the array show
                // up in `p0`. Because it sits in `finally`, it also runs when the call throws, and
                // it is followed by deleting the local reference.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Keeps the managed array reachable until the copy-back is done.
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.common.keyboard']/class[@name='WatchStringUtil']/method[@name='isSpace' and count(parameter)=1 and parameter[1][@type='byte']]"
        [Register("isSpace", "(B)Z", "")]
        public static unsafe bool IsSpace(sbyte p0)
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // A Java boolean comes back as a plain value, with no reference to release.
            var __rm = _members.StaticMethods.InvokeBooleanMethod("isSpace.(B)Z", __args);
            return __rm;
        }

        /// <summary>
        /// Binds the Java class path to this type, and all static calls above look up their methods
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/dordario/gshockplus2/ext/fish/presentation/view/common/keyboard/WatchStringUtil", typeof(WatchStringUtil));
    }
}
