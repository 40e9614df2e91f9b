/*
 * Defines the managed side of the Java CrossOverlay.GenerateCrossImageListener callback, plus the
 * two classes that bridge it. IGenerateCrossImageListenerImplementor is a managed listener that
 * SetGenerateCrossImageListener can hand to Java. When Java calls its onGenerateComplete, the call
 * arrives through the invoker's static n_OnGenerateComplete callback and reaches the implementor's
 * OnGenerateComplete, which raises it to every attached Handler as a GenerateCrossImageEventArgs.
 * IGenerateCrossImageListenerInvoker works in the other direction: it wraps a listener implemented
 * in Java so that managed code can call its onGenerateComplete through JNI.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Amap.Api.Maps.Model
{
    public partial class CrossOverlay
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='CrossOverlay.GenerateCrossImageListener']"
        [Register("com/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener", "", "Com.Amap.Api.Maps.Model.CrossOverlay/IGenerateCrossImageListenerInvoker")]
        public interface IGenerateCrossImageListener : IJavaObject, IJavaPeerable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/interface[@name='CrossOverlay.GenerateCrossImageListener']/method[@name='onGenerateComplete' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
            [Register("onGenerateComplete", "(Landroid/graphics/Bitmap;I)V", "GetOnGenerateComplete_Landroid_graphics_Bitmap_IHandler:Com.Amap.Api.Maps.Model.CrossOverlay/IGenerateCrossImageListenerInvoker, ObtaRel.Droid")]
            void OnGenerateComplete(global::Android.Graphics.Bitmap? p0, int p1);

        }

        /// <summary>
        /// Each instance is backed by a Java object of the registered mono/... class, created in
        /// its constructor, so it can be passed to Java as a listener.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mono/com/amap/api/maps/model/CrossOverlay_GenerateCrossImageListenerImplementor")]
        internal sealed class IGenerateCrossImageListenerImplementor : global::Java.Lang.Object, IGenerateCrossImageListener
        {
            /// <summary>
            /// The object given to the constructor, used as the sender of every event this
            /// implementor raises. CrossOverlay passes itself.
            /// </summary>
            object sender;

            /// <summary>
            /// StartCreateInstance creates the Java object and returns a local reference, which the
            /// base constructor takes over. FinishCreateInstance then runs that object's
            /// no-argument Java constructor.
            /// </summary>
            public IGenerateCrossImageListenerImplementor(object sender) : base(
                global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/amap/api/maps/model/CrossOverlay_GenerateCrossImageListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Multicast delegate that combines every handler attached through the
            /// GenerateCrossImage event. A null value means none are attached, which is what
            /// __IsEmpty checks.
            /// </summary>
            public global::System.EventHandler<GenerateCrossImageEventArgs>? Handler;

            public void OnGenerateComplete(global::Android.Graphics.Bitmap? p0, int p1)
            {
                // Handler is read once into a local, so a handler removed on another thread
                // between the null check and the call cannot cause a call through null.
                var __h = Handler;
                if (__h != null)
                    __h(sender, new GenerateCrossImageEventArgs(p0, p1));
            }

            internal static bool __IsEmpty(IGenerateCrossImageListenerImplementor value)
            {
                // The event's remove path calls this after each removal. A true result makes it
                // clear the Java listener.
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Used by GetObject when a Java object that implements the listener has no managed peer.
        /// It calls the interface method on that object through JNI.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener", DoNotGenerateAcw = true)]
        internal class IGenerateCrossImageListenerInvoker : global::Java.Lang.Object, IGenerateCrossImageListener
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener", typeof(IGenerateCrossImageListenerInvoker));

            /// <summary>
            /// Global reference to the wrapped object's actual Java class. It is taken in the
            /// constructor, released in Dispose, and used for method ID lookups.
            /// </summary>
            new IntPtr class_ref;

            /// <summary>
            /// Reference to the listener interface class itself, which Validate checks the instance
            /// against.
            /// </summary>
            static new IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                // Returns the wrapped object's own class instead of the interface class.
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>Creates a new <see cref="T:Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerInvoker" />, wrapping a JNI peer.</summary>
            /// <param name="handle">JNI Handle to wrap.</param>
            /// <param name="transfer">How to transfer the JNI handle into the new instance.</param>
            public static new global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener? GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener>(handle, transfer);
            }

            static IntPtr Validate(IntPtr handle)
            {
                // Runs before the base constructor takes the handle. An object that does not
                // implement the interface is therefore rejected with an InvalidCastException that
                // names its actual class, and is never wrapped.
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.amap.api.maps.model.CrossOverlay.GenerateCrossImageListener"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // The global class reference is freed once and then zeroed, so a second Dispose
                // call does not free it again.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IGenerateCrossImageListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference. It is promoted to a global one so that
                // it outlives the current JNI frame, and the local one is then deleted.
                IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            static Delegate? cb_onGenerateComplete_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
            static Delegate GetOnGenerateComplete_Landroid_graphics_Bitmap_IHandler()
            {
                if (cb_onGenerateComplete_Landroid_graphics_Bitmap_I == null)
                    cb_onGenerateComplete_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_OnGenerateComplete_Landroid_graphics_Bitmap_I);
                return cb_onGenerateComplete_Landroid_graphics_Bitmap_I;
            }

            /// <summary>
            /// Entry point Java uses to reach a managed listener such as the implementor. It finds
            /// the receiver's managed peer, wraps the bitmap without taking ownership, and calls
            /// OnGenerateComplete.
            /// </summary>
            static void n_OnGenerateComplete_Landroid_graphics_Bitmap_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnGenerateComplete(p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cached per invoker after the first call. It is looked up on class_ref, the
            /// wrapped object's own class.
            /// </summary>
            IntPtr id_onGenerateComplete_Landroid_graphics_Bitmap_I;
            public unsafe void OnGenerateComplete(global::Android.Graphics.Bitmap? p0, int p1)
            {
                if (id_onGenerateComplete_Landroid_graphics_Bitmap_I == IntPtr.Zero)
                    id_onGenerateComplete_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID(class_ref, "onGenerateComplete", "(Landroid/graphics/Bitmap;I)V");
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                // Calls the Java method virtually on the wrapped object, so that object's own
                // implementation runs.
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onGenerateComplete_Landroid_graphics_Bitmap_I, __args);
            }

        }
    }
}
