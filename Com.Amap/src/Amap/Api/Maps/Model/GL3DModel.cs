/*
 * Exposes a Java map-overlay model object to managed code. Each public property and method that is
 * tied to a Java method sends its call across JNI to the Java method named in its Register
 * attribute. It finds that method in the static _members table by a name-and-signature key and
 * passes arguments through a stack-allocated buffer. Calls also run the other way: each static
 * handler getter builds and caches a delegate around an n_ method, which turns the raw Java
 * reference back into its managed wrapper and calls the virtual member, so a managed subclass's
 * overrides answer calls made from Java. Members that take Java objects pass bare handles and keep
 * the managed argument alive with GC.KeepAlive until Java returns, while strings are copied into
 * temporary Java strings that are released in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Autonavi.Amap.Mapcore;
using Com.Amap.Api.Maps.Model.Animation;

namespace Com.Amap.Api.Maps.Model
{
    /// <summary>
    /// Binds this managed type to the Java class of that name; DoNotGenerateAcw=true means no Java
    /// callable wrapper is emitted for it, so the runtime uses the existing Java class directly.
    /// </summary>
    [Register("com/amap/api/maps/model/GL3DModel", DoNotGenerateAcw=true)]
    public class GL3DModel : BasePointOverlay
    {
        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared member table rather than looked
        /// up again; being internal, only code in this assembly can reach it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
    
        /// <summary>
        /// Hands the runtime this type's own member table, so base-class machinery resolves Java
        /// methods against this Java class instead of the base class's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    
        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding was
        /// declared for; the runtime compares them with an instance's actual type to tell an object
        /// of exactly this type from one of a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
    
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    
        /// <summary>
        /// Wraps a Java object that already exists, for example one returned from a Java call;
        /// transfer tells the base whether the wrapper takes ownership of javaReference or must
        /// leave it with the caller.
        /// </summary>
        protected GL3DModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    
        /// <summary>
        /// Creates a new Java object through the Java constructor that takes p0; the base call
        /// passes IntPtr.Zero with DoNotTransfer, so no Java object is attached until the body
        /// below makes one.
        /// </summary>
        [Register (".ctor", "(Lcom/autonavi/amap/mapcore/interfaces/IglModel;)V", "")]
        public unsafe GL3DModel (global::Com.Autonavi.Amap.Mapcore.Interfaces.IIglModel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means the Java object already exists and its managed peer is
            // being activated from the Java side; returning early keeps a second Java object from
            // being created for this wrapper.
            if (Handle != IntPtr.Zero)
                return;
        
            // One-slot argument buffer on the stack, matching the single parameter in the
            // constructor signature; it is valid only for the duration of this call.
            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null p0 is sent as a null Java reference; otherwise p0 is cast to
            // Java.Lang.Object, which throws InvalidCastException if the interface is implemented
            // by a type that does not derive from it.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Starts creating the Java instance for the constructor with this JNI signature;
            // GetType() is passed so that a managed subclass gets an instance of its own Java type
            // rather than this one. The result is a local reference.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/autonavi/amap/mapcore/interfaces/IglModel;)V", GetType (), __args);
            // The wrapper takes over the local reference returned above, so that reference must
            // not be deleted separately; this has to come before FinishCreateInstance, which works
            // through this wrapper's handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same arguments; the signature string must match the
            // one given to StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/autonavi/amap/mapcore/interfaces/IglModel;)V", this, __args);
            // Keeps p0's managed wrapper, and with it the Java reference whose handle was copied
            // into the buffer, alive until the Java constructor has finished with it.
            GC.KeepAlive (p0);
        }
    
        /// <summary>
        /// Cached delegate for Java's getAngle callback; stays null until GetGetAngleHandler first
        /// runs.
        /// </summary>
        static Delegate cb_getAngle;
        #pragma warning disable 0169
        static Delegate GetGetAngleHandler ()
        {
            // Built once and kept in the static field; the static reference also keeps the
            // delegate from being collected while Java holds a pointer to it.
            if (cb_getAngle == null)
                cb_getAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAngle);
            return cb_getAngle;
        }
    
        /// <summary>
        /// Entry point when Java calls getAngle on an object whose managed type overrides Angle; it
        /// receives the JNI environment and the raw this reference.
        /// </summary>
        static float n_GetAngle (IntPtr jnienv, IntPtr native__this)
        {
            // Finds or creates the managed wrapper for the raw reference; DoNotTransfer because
            // the reference belongs to the Java caller's frame and must not be released here.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a managed override of Angle is what answers
            // Java.
            return __this.Angle;
        }
        #pragma warning restore 0169
    
        static Delegate cb_setAngle_F;
        #pragma warning disable 0169
        static Delegate GetSetAngle_FHandler ()
        {
            if (cb_setAngle_F == null)
                cb_setAngle_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAngle_F);
            return cb_setAngle_F;
        }
    
        /// <summary>
        /// Java's setAngle routed to the managed setter; the float arrives as a plain value and
        /// needs no conversion.
        /// </summary>
        static void n_SetAngle_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Angle = p0;
        }
        #pragma warning restore 0169
    
        /// <summary>
        /// Declared virtual here rather than overriding the base, so subclasses can override it;
        /// each accessor forwards to the Java method named in its Register attribute.
        /// </summary>
        public virtual unsafe float Angle {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='getAngle' and count(parameter)=0]"
            [Register ("getAngle", "()F", "GetGetAngleHandler")]
            get {
                // The key joins the Java method name and its JNI signature, ()F meaning no
                // arguments and a float result; it must agree with the Register attribute, and
                // null is passed as the argument buffer because there are no parameters.
                return _members.InstanceMethods.InvokeVirtualSingleMethod ("getAngle.()F", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setAngle' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setAngle", "(F)V", "GetSetAngle_FHandler")]
            set {
                // Stack buffer for the single float argument required by the (F)V signature;
                // nothing needs to be kept alive because the value itself is copied.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAngle.(F)V", this, __args);
            }
        }
    
        /// <summary>
        /// Cached delegate for Java's getId callback, which returns a reference rather than a
        /// primitive.
        /// </summary>
        static Delegate cb_getId;
        #pragma warning disable 0169
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
            return cb_getId;
        }
    
        static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed string to a new Java string and returns its local reference to
            // the Java caller, which then holds it for the rest of its frame.
            return JNIEnv.NewString (__this.Id);
        }
        #pragma warning restore 0169
    
        /// <summary>
        /// Overrides the base Id as a read-only property whose value comes from Java's getId each
        /// time it is read.
        /// </summary>
        public override unsafe string Id {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='getId' and count(parameter)=0]"
            [Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get {
                // InvokeVirtualObjectMethod returns a local reference to a Java string; GetString
                // with TransferLocalRef copies its text into a .NET string and releases that
                // reference, so repeated reads do not pile up local references.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        static Delegate cb_getObject;
        #pragma warning disable 0169
        static Delegate GetGetObjectHandler ()
        {
            if (cb_getObject == null)
                cb_getObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObject);
            return cb_getObject;
        }
    
        static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle returns a fresh local reference to the Java object behind the
            // managed value, for the Java caller to consume.
            return JNIEnv.ToLocalJniHandle (__this.Object);
        }
        #pragma warning restore 0169
    
        static Delegate cb_setObject_Ljava_lang_Object_;
        #pragma warning disable 0169
        static Delegate GetSetObject_Ljava_lang_Object_Handler ()
        {
            if (cb_setObject_Ljava_lang_Object_ == null)
                cb_setObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetObject_Ljava_lang_Object_);
            return cb_setObject_Ljava_lang_Object_;
        }
    
        static void n_SetObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument arrives as a raw reference and is wrapped as a plain Java.Lang.Object
            // without taking ownership, since the Java caller still owns that reference.
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Object = p0;
        }
        #pragma warning restore 0169
    
        /// <summary>
        /// Arbitrary object attached to this model, typed as Java.Lang.Object, so any value set
        /// here must be a Java-backed object.
        /// </summary>
        public override unsafe global::Java.Lang.Object Object {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='getObject' and count(parameter)=0]"
            [Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
            get {
                // Wraps the returned local reference as Java.Lang.Object, taking ownership through
                // TransferLocalRef; an existing wrapper for the same Java object may be returned
                // instead of a new one.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getObject.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            [Register ("setObject", "(Ljava/lang/Object;)V", "GetSetObject_Ljava_lang_Object_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null is sent as a null reference; otherwise only the handle of value is copied
                // into the buffer.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setObject.(Ljava/lang/Object;)V", this, __args);
                // Keeps value alive until after the Java call, since only its handle was passed
                // and a collected wrapper could release that handle mid-call.
                GC.KeepAlive (value);
            }
        }
    
        static Delegate cb_getPosition;
        #pragma warning disable 0169
        static Delegate GetGetPositionHandler ()
        {
            if (cb_getPosition == null)
                cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
            return cb_getPosition;
        }
    
        static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the LatLng's Java object, as the Object callback
            // does for its value.
            return JNIEnv.ToLocalJniHandle (__this.Position);
        }
        #pragma warning restore 0169
    
        static Delegate cb_setPosition_Lcom_amap_api_maps_model_LatLng_;
        #pragma warning disable 0169
        static Delegate GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler ()
        {
            if (cb_setPosition_Lcom_amap_api_maps_model_LatLng_ == null)
                cb_setPosition_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPosition_Lcom_amap_api_maps_model_LatLng_);
            return cb_setPosition_Lcom_amap_api_maps_model_LatLng_;
        }
    
        static void n_SetPosition_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming reference as LatLng without taking ownership before passing it to
            // the virtual setter.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Position = p0;
        }
        #pragma warning restore 0169
    
        public override unsafe global::Com.Amap.Api.Maps.Model.LatLng Position {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='getPosition' and count(parameter)=0]"
            [Register ("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetPositionHandler")]
            get {
                // The local reference from getPosition is wrapped as LatLng and owned by that
                // wrapper through TransferLocalRef; a null result from Java yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPosition.()Lcom/amap/api/maps/model/LatLng;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
            [Register ("setPosition", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value is sent as a null reference; otherwise the LatLng's handle is
                // passed, and the KeepAlive below holds the wrapper until setPosition returns.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setPosition.(Lcom/amap/api/maps/model/LatLng;)V", this, __args);
                GC.KeepAlive (value);
            }
        }
    
        static Delegate cb_getRotateAngle;
        #pragma warning disable 0169
        static Delegate GetGetRotateAngleHandler ()
        {
            if (cb_getRotateAngle == null)
                cb_getRotateAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetRotateAngle);
            return cb_getRotateAngle;
        }
    
        static float n_GetRotateAngle (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RotateAngle;
        }
        #pragma warning restore 0169
    
        static Delegate cb_setRotateAngle_F;
        #pragma warning disable 0169
        static Delegate GetSetRotateAngle_FHandler ()
        {
            if (cb_setRotateAngle_F == null)
                cb_setRotateAngle_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetRotateAngle_F);
            return cb_setRotateAngle_F;
        }
    
        static void n_SetRotateAngle_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RotateAngle = p0;
        }
        #pragma warning restore 0169
    
        /// <summary>
        /// A separate Java property from Angle, mapped to getRotateAngle and setRotateAngle;
        /// nothing in this class links the two values.
        /// </summary>
        public override unsafe float RotateAngle {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='getRotateAngle' and count(parameter)=0]"
            [Register ("getRotateAngle", "()F", "GetGetRotateAngleHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualSingleMethod ("getRotateAngle.()F", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setRotateAngle' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setRotateAngle", "(F)V", "GetSetRotateAngle_FHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setRotateAngle.(F)V", this, __args);
            }
        }
    
        static Delegate cb_getSnippet;
        #pragma warning disable 0169
        static Delegate GetGetSnippetHandler ()
        {
            if (cb_getSnippet == null)
                cb_getSnippet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnippet);
            return cb_getSnippet;
        }
    
        static IntPtr n_GetSnippet (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns Snippet to Java as a new local string reference, like the Id callback.
            return JNIEnv.NewString (__this.Snippet);
        }
        #pragma warning restore 0169
    
        static Delegate cb_setSnippet_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSetSnippet_Ljava_lang_String_Handler ()
        {
            if (cb_setSnippet_Ljava_lang_String_ == null)
                cb_setSnippet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSnippet_Ljava_lang_String_);
            return cb_setSnippet_Ljava_lang_String_;
        }
    
        static void n_SetSnippet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a .NET string; DoNotTransfer leaves the caller's
            // reference alone.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Snippet = p0;
        }
        #pragma warning restore 0169
    
        /// <summary>
        /// Snippet text is held only by the Java object; each get copies it out and each set copies
        /// it in.
        /// </summary>
        public override unsafe string Snippet {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='getSnippet' and count(parameter)=0]"
            [Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSnippet.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setSnippet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler")]
            set {
                // Creates a Java copy of value as a local reference, which this setter owns and
                // must delete itself.
                IntPtr native_value = JNIEnv.NewString (value);
                // The try/finally deletes the local reference even if setSnippet throws; local
                // references left behind on a thread that does not return to Java accumulate until
                // the JNI local reference table fills.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSnippet.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Releases only this method's reference; if the Java object keeps the string,
                    // it holds its own reference inside the JVM.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    
        static Delegate cb_getTitle;
        #pragma warning disable 0169
        static Delegate GetGetTitleHandler ()
        {
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
            return cb_getTitle;
        }
    
        static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Title);
        }
        #pragma warning restore 0169
    
        static Delegate cb_setTitle_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSetTitle_Ljava_lang_String_Handler ()
        {
            if (cb_setTitle_Ljava_lang_String_ == null)
                cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
            return cb_setTitle_Ljava_lang_String_;
        }
    
        static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Title = p0;
        }
        #pragma warning restore 0169
    
        /// <summary>
        /// Follows the same copy-out, copy-in pattern as Snippet, through Java's getTitle and
        /// setTitle.
        /// </summary>
        public override unsafe string Title {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='getTitle' and count(parameter)=0]"
            [Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
            set {
                // As with Snippet, the temporary Java string is owned here and released in the
                // finally block.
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
    
        static Delegate cb_isVisible;
        #pragma warning disable 0169
        static Delegate GetIsVisibleHandler ()
        {
            if (cb_isVisible == null)
                cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
            return cb_isVisible;
        }
    
        static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Visible;
        }
        #pragma warning restore 0169
    
        static Delegate cb_setVisible_Z;
        #pragma warning disable 0169
        static Delegate GetSetVisible_ZHandler ()
        {
            if (cb_setVisible_Z == null)
                cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
            return cb_setVisible_Z;
        }
    
        static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Visible = p0;
        }
        #pragma warning restore 0169
    
        /// <summary>
        /// Visibility is read and written through Java's isVisible and setVisible; ()Z and (Z)V are
        /// the JNI forms of a boolean getter and setter.
        /// </summary>
        public override unsafe bool Visible {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='isVisible' and count(parameter)=0]"
            [Register ("isVisible", "()Z", "GetIsVisibleHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isVisible.()Z", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setVisible.(Z)V", this, __args);
            }
        }
    
        static Delegate cb_destroy;
        #pragma warning disable 0169
        static Delegate GetDestroyHandler ()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
            return cb_destroy;
        }
    
        static void n_Destroy (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Lets Java's destroy, when called on an object with a managed override, run that
            // override.
            __this.Destroy ();
        }
        #pragma warning restore 0169
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='destroy' and count(parameter)=0]"
        [Register ("destroy", "()V", "GetDestroyHandler")]
        public override unsafe void Destroy ()
        {
            // Only forwards to Java; the wrapper's handle is left unchanged, so later calls still
            // reach the same Java object in whatever state destroy left it.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
        }
    
        static Delegate cb_remove;
        #pragma warning disable 0169
        static Delegate GetRemoveHandler ()
        {
            if (cb_remove == null)
                cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
            return cb_remove;
        }
    
        static void n_Remove (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Remove ();
        }
        #pragma warning restore 0169
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='remove' and count(parameter)=0]"
        [Register ("remove", "()V", "GetRemoveHandler")]
        public override unsafe void Remove ()
        {
            // Forwards to Java's remove, a separate Java method from destroy; this wrapper keeps
            // its handle either way.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("remove.()V", this, null);
        }
    
        static Delegate cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_;
        #pragma warning disable 0169
        static Delegate GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler ()
        {
            if (cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_ == null)
                cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnimation_Lcom_amap_api_maps_model_animation_Animation_);
            return cb_setAnimation_Lcom_amap_api_maps_model_animation_Animation_;
        }
    
        static void n_SetAnimation_Lcom_amap_api_maps_model_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Animation argument is wrapped without taking ownership and handed to the virtual
            // SetAnimation, so a managed override receives it.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Animation.Animation> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAnimation (p0);
        }
        #pragma warning restore 0169
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setAnimation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.animation.Animation']]"
        [Register ("setAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler")]
        public override unsafe void SetAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Sends the Animation's handle, or a null reference for null; the KeepAlive after the
            // call holds the managed Animation until setAnimation returns.
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setAnimation.(Lcom/amap/api/maps/model/animation/Animation;)V", this, __args);
            GC.KeepAlive (p0);
        }
    
        static Delegate cb_setGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_;
        #pragma warning disable 0169
        static Delegate GetSetGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_Handler ()
        {
            if (cb_setGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_ == null)
                cb_setGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_);
            return cb_setGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_;
        }
    
        static void n_SetGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming point as IPoint without taking ownership, then passes it to the
            // virtual SetGeoPoint.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetGeoPoint (p0);
        }
        #pragma warning restore 0169
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setGeoPoint' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.IPoint']]"
        [Register ("setGeoPoint", "(Lcom/autonavi/amap/mapcore/IPoint;)V", "GetSetGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_Handler")]
        public override unsafe void SetGeoPoint (global::Com.Autonavi.Amap.Mapcore.IPoint p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Passes the point's handle, or a null reference for null, to setGeoPoint, with p0
            // held alive until the call returns.
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setGeoPoint.(Lcom/autonavi/amap/mapcore/IPoint;)V", this, __args);
            GC.KeepAlive (p0);
        }
    
        static Delegate cb_setModelFixedLength_I;
        #pragma warning disable 0169
        static Delegate GetSetModelFixedLength_IHandler ()
        {
            if (cb_setModelFixedLength_I == null)
                cb_setModelFixedLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetModelFixedLength_I);
            return cb_setModelFixedLength_I;
        }
    
        static void n_SetModelFixedLength_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routes Java's setModelFixedLength to the virtual managed method so a subclass
            // override receives the int.
            __this.SetModelFixedLength (p0);
        }
        #pragma warning restore 0169
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setModelFixedLength' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setModelFixedLength", "(I)V", "GetSetModelFixedLength_IHandler")]
        public virtual unsafe void SetModelFixedLength (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The int is passed to setModelFixedLength unchanged; no range check is made on the
            // managed side.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setModelFixedLength.(I)V", this, __args);
        }
    
        static Delegate cb_setZoomLimit_F;
        #pragma warning disable 0169
        static Delegate GetSetZoomLimit_FHandler ()
        {
            if (cb_setZoomLimit_F == null)
                cb_setZoomLimit_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetZoomLimit_F);
            return cb_setZoomLimit_F;
        }
    
        static void n_SetZoomLimit_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetZoomLimit (p0);
        }
        #pragma warning restore 0169
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='setZoomLimit' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("setZoomLimit", "(F)V", "GetSetZoomLimit_FHandler")]
        public virtual unsafe void SetZoomLimit (float p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The float is forwarded to setZoomLimit unchanged, with no check here on its range.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setZoomLimit.(F)V", this, __args);
        }
    
        static Delegate cb_showInfoWindow;
        #pragma warning disable 0169
        static Delegate GetShowInfoWindowHandler ()
        {
            if (cb_showInfoWindow == null)
                cb_showInfoWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowInfoWindow);
            return cb_showInfoWindow;
        }
    
        static void n_ShowInfoWindow (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowInfoWindow ();
        }
        #pragma warning restore 0169
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='showInfoWindow' and count(parameter)=0]"
        [Register ("showInfoWindow", "()V", "GetShowInfoWindowHandler")]
        public override unsafe void ShowInfoWindow ()
        {
            // Forwarded to Java's showInfoWindow with a null argument buffer, as for the other
            // calls without parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("showInfoWindow.()V", this, null);
        }
    
        static Delegate cb_startAnimation;
        #pragma warning disable 0169
        static Delegate GetStartAnimationHandler ()
        {
            if (cb_startAnimation == null)
                cb_startAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartAnimation);
            return cb_startAnimation;
        }
    
        static bool n_StartAnimation (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.GL3DModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed override's boolean to Java, so a subclass decides what
            // startAnimation reports.
            return __this.StartAnimation ();
        }
        #pragma warning restore 0169
    
        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.maps.model']/class[@name='GL3DModel']/method[@name='startAnimation' and count(parameter)=0]"
        [Register ("startAnimation", "()Z", "GetStartAnimationHandler")]
        public override unsafe bool StartAnimation ()
        {
            // The boolean from Java's startAnimation is returned unchanged.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("startAnimation.()Z", this, null);
        }
    
        /// <summary>
        /// Member table shared by every wrapper of this type: keyed by the JNI class name, it
        /// resolves each name-and-signature string used above to a Java method on first use and
        /// reuses that lookup afterwards. Being static readonly, it is created once, before any
        /// instance or handler uses it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/model/GL3DModel", typeof (GL3DModel));
    }
}
