/*
 * Exposes a Java builder class and its nested enum to C# through JNI, so managed code can create
 * the Java object, forward add-animation calls to it, and build or start an
 * android.animation.Animator. Each bound method looks up a JNI method ID on first use and caches
 * it in a static field, packs its arguments into a stack array of JValue, and calls into Java. The
 * call is nonvirtual when the instance is a C# subclass. The reverse path runs through the n_
 * methods: a Java call on a subclass instance reaches a cached delegate, which finds the managed
 * peer and invokes the C# override. The nested enum wrapper reads its constants as Java static
 * fields and resolves names and lists through Java's valueOf and values; the outer class has no
 * instance fields, so all builder state stays in the Java object.
 */
using System;
using Android.Runtime;
using Android.Util;
using Android.Animation;

namespace Com.Dordario.Casiostopwatchgraph {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']"
    [global::Android.Runtime.Register ("com/dordario/casiostopwatchgraph/ObjectAnimatorBuilder", DoNotGenerateAcw=true)]
    public class ObjectAnimatorBuilder : global::Java.Lang.Object {
        /// <summary>
        /// Ties this wrapper to the Java class name given here and supplies the member table
        /// returned by JniPeerMembers; the outer class's own method lookups use class_ref and
        /// cached IDs instead.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiostopwatchgraph/ObjectAnimatorBuilder", typeof (ObjectAnimatorBuilder));

        // Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder.Easing']"
        [global::Android.Runtime.Register ("com/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing", DoNotGenerateAcw=true)]
        public abstract class Easing : global::Java.Lang.Enum {
            /// <summary>
            /// Member table for the nested Java enum: StaticFields on it reads the enum constants,
            /// and JniPeerType supplies the class handle used for the valueOf and values lookups.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing", typeof (Easing));

            /// <summary>
            /// Class handle for the nested enum, taken from the peer members rather than from a
            /// FindClass cache, so the static method lookups in ValueOf and Values resolve against
            /// the enum class itself.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the enum's member table so the base wrapper resolves fields and methods
            /// against the nested Java class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType name the most derived Java class and managed type
            /// whose members this wrapper binds directly.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java enum object; transfer tells the peer whether it takes over
            /// the given JNI reference or only borrows it.
            /// </summary>
            protected Easing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder.Easing']/field[@name='EASE_IN']"
            [Register ("EASE_IN")]
            public static global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing EaseIn {
                // Reads the static field on every access instead of caching it; the descriptor
                // pairs the field name with its JNI type after a dot. TransferLocalRef hands the
                // local reference from GetObjectValue to GetObject, which releases it once the
                // peer is obtained.
                get {
                    return GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (_members.StaticFields.GetObjectValue ("EASE_IN.Lcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder.Easing']/field[@name='EASE_IN_OUT']"
            [Register ("EASE_IN_OUT")]
            public static global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing EaseInOut {
                // Same read-per-access path as EaseIn, differing only in the field named in the
                // descriptor; a wrong name or type in that string shows up only at run time, when
                // the field lookup fails.
                get {
                    return GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (_members.StaticFields.GetObjectValue ("EASE_IN_OUT.Lcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder.Easing']/field[@name='EASE_OUT']"
            [Register ("EASE_OUT")]
            public static global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing EaseOut {
                // Same pattern again; as a Java enum constant the field refers to the same Java
                // object on every read.
                get {
                    return GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (_members.StaticFields.GetObjectValue ("EASE_OUT.Lcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder.Easing']/field[@name='LINEAR']"
            [Register ("LINEAR")]
            public static global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing Linear {
                // Linear follows the same path; these four properties are the only constants the
                // wrapper exposes by name, while Values reports whatever constants the Java enum
                // declares.
                get {
                    return GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (_members.StaticFields.GetObjectValue ("LINEAR.Lcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Method ID for valueOf, resolved on first use and then reused; IntPtr.Zero means it
            /// has not been looked up yet.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder.Easing']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;", "")]
            public static unsafe global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing ValueOf (string p0)
            {
                // The lookup uses the enum's class handle and the full JNI signature, so it
                // matches only the one-String overload that returns this enum type.
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;");
                // Copies the managed name into a new Java string local reference, which the
                // finally block deletes whether or not the call throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // Java's valueOf throws for a name that matches no constant, and that
                    // exception comes out of this call; on success the returned local reference
                    // passes to GetObject to own. Names match exactly, so "LINEAR" resolves while
                    // "Linear" does not.
                    return GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Local references accumulate until the JNI frame ends, so each call frees the
                    // string it created rather than letting repeated lookups pile them up.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Method ID for values, resolved once and cached like the valueOf ID.
            /// </summary>
            static IntPtr id_values;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder.Easing']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;", "")]
            public static unsafe global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing[] Values ()
            {
                // Looked up against the enum's own class so the static no-argument values method
                // is found.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;");
                try {
                    // Java's values returns a new array holding every constant in declaration
                    // order; GetArray converts it into a managed Easing[] and, through
                    // TransferLocalRef, takes over the array's local reference.
                    return (global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing));
                } finally {
                }
            }
        }

        /// <summary>
        /// Registered under the same Java name as Easing, giving the interop layer a concrete class
        /// to instantiate when a Java Easing object has to be wrapped, since Easing itself is
        /// abstract.
        /// </summary>
        [global::Android.Runtime.Register ("com/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing", DoNotGenerateAcw=true)]
        internal class EasingInvoker : Easing {
            /// <summary>
            /// Its own member table is keyed to EasingInvoker, so the overrides below report this
            /// type rather than Easing.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing", typeof (EasingInvoker));

            /// <summary>
            /// Builds a peer from a raw handle and ownership flag; it adds no behaviour beyond what
            /// Easing defines.
            /// </summary>
            public EasingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns EasingInvoker's managed type from its member table.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }
        }

        /// <summary>
        /// Cache slot for the outer class handle; FindClass fills it on the first class_ref read
        /// and reuses it afterwards, which is why it is passed by ref.
        /// </summary>
        static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // Every method ID lookup in the outer class goes through here, so the Java class
                // must be loadable under this exact slash-separated name for any bound call to
                // work.
                return JNIEnv.FindClass ("com/dordario/casiostopwatchgraph/ObjectAnimatorBuilder", ref java_class_handle);
            }
        }

        /// <summary>
        /// Supplies the member table declared at the top of the class to the interop base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java class whose implementation a nonvirtual call targets when a C# subclass invokes
        /// a bound method.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Fixed to ObjectAnimatorBuilder itself: for an instance of a C# subclass GetType()
        /// differs from this value, which switches each bound method below to a nonvirtual call.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ObjectAnimatorBuilder); }
        }

        /// <summary>
        /// Wraps a Java builder that already exists; transfer states whether this peer takes over
        /// the reference or only borrows it.
        /// </summary>
        protected ObjectAnimatorBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/constructor[@name='ObjectAnimatorBuilder' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object...']]"
        [Register (".ctor", "(Ljava/lang/Object;[Ljava/lang/Object;)V", "")]
        public unsafe ObjectAnimatorBuilder (global::Java.Lang.Object p0, params global::Java.Lang.Object[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves no handle, so a non-zero Handle here means the Java object
            // already exists and this peer is being attached to it; creating a second Java
            // instance would break the pairing, so the constructor stops.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the params array into a Java Object[] local reference. C# turns a call that
            // passes only p0 into an empty p1 array, so Java then receives a zero-length array; p1
            // is null only when null is passed explicitly.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                // Two JNI arguments matching the (Object, Object[]) constructor signature, held on
                // the stack for the duration of the call.
                JValue* __args = stackalloc JValue [2];
                // JValue carries p0's JNI handle rather than the managed object, so p0 has to stay
                // reachable until the Java constructor returns.
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // StartCreateInstance uses the runtime type, so a C# subclass gets an instance of
                // its own Java counterpart class rather than the base builder; the returned local
                // reference becomes this peer's handle.
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;[Ljava/lang/Object;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same signature and arguments on the object
                // whose handle was just set, so the peer already holds its reference while the
                // constructor body executes.
                JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;[Ljava/lang/Object;)V", __args);
             } finally {
				// Cleanup depends on p1 being non-null; with the empty array C# supplies for a
				// call without extra arguments, this branch still runs.
				if (p1 != null) {
					// Writes the Java array's elements back into p1, so an element replaced on the
					// Java side during construction is visible to the caller afterwards.
					JNIEnv.CopyArray (native_p1, p1);
					// Releases the array's local reference now that its contents have been copied
					// back.
					JNIEnv.DeleteLocalRef (native_p1);
					// The stack JValues held only raw handles, so p0 and p1 are kept reachable up
					// to this point to stop the collector from finalizing their peers during the
					// call.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
            }
        }

        /// <summary>
        /// Delegate for Java-to-managed calls of build, created once and cached so the same
        /// instance stays referenced for as long as Java may call through it.
        /// </summary>
        static Delegate cb_build;
#pragma warning disable 0169
        /// <summary>
        /// Named in Build's Register attribute; the runtime asks it for the native method body when
        /// a C# subclass is registered with Java, so a Java-side build call on such an object
        /// reaches the managed override.
        /// </summary>
        static Delegate GetBuildHandler ()
        {
            // The marshal type name encodes the native shape: two pointers for the JNI environment
            // and receiver, and an object reference returned.
            if (cb_build == null)
                cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
            return cb_build;
        }

        /// <summary>
        /// Entry point Java uses for build on a subclass instance: it finds the managed peer, runs
        /// the virtual Build so any override executes, and hands back a local reference for Java to
        /// use.
        /// </summary>
        static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the receiver reference belongs to the calling JNI frame and
            // must not be released here.
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // An override that calls base.Build ends in Build's nonvirtual branch, reaching the
            // Java implementation without coming back through this method.
            return JNIEnv.ToLocalJniHandle (__this.Build ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for build, resolved against the outer class on first use and reused
        /// afterwards.
        /// </summary>
        static IntPtr id_build;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='build' and count(parameter)=0]"
        [Register ("build", "()Landroid/animation/Animator;", "GetBuildHandler")]
        public virtual unsafe global::Android.Animation.Animator Build ()
        {
            // Lookup by name and full signature; the signature fixes the return type to
            // android.animation.Animator.
            if (id_build == IntPtr.Zero)
                id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/animation/Animator;");
            try {

                // For an object that is exactly ObjectAnimatorBuilder, an ordinary virtual call
                // lets Java dispatch. For a C# subclass that overrides Build, a virtual call would
                // reach the Java counterpart's override, which calls n_Build and then Build again
                // without end; the nonvirtual call against ThresholdClass runs the base Java build
                // instead. Either way the returned Animator's local reference passes to GetObject.
                if (GetType () == ThresholdType)
                    return GetObject<global::Android.Animation.Animator> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<global::Android.Animation.Animator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_build), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of start, created on the first request.
        /// </summary>
        static Delegate cb_start;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from Start's Register attribute so a C# override of Start can be
        /// reached from Java.
        /// </summary>
        static Delegate GetStartHandler ()
        {
            // _JniMarshal_PP_V takes the environment and receiver pointers and returns nothing,
            // matching n_Start.
            if (cb_start == null)
                cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
            return cb_start;
        }

        /// <summary>
        /// Java's entry for start on a subclass instance; it wraps the receiver without taking
        /// ownership and calls the virtual Start.
        /// </summary>
        static void n_Start (IntPtr jnienv, IntPtr native__this)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Start ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for start, cached after the first lookup.
        /// </summary>
        static IntPtr id_start;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='start' and count(parameter)=0]"
        [Register ("start", "()V", "GetStartHandler")]
        public virtual unsafe void Start ()
        {
            // The signature "()V" selects only the no-argument, void-returning start.
            if (id_start == IntPtr.Zero)
                id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
            try {

                // Same dispatch rule as Build: virtual for the exact type, nonvirtual into
                // ThresholdClass for subclasses, so base.Start from an override does not loop back
                // through n_Start.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_start);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start);
            } finally {
            }
        }

        /// <summary>
        /// Delegate for Java calls of addCutInAnimation with one long argument, cached on first
        /// request.
        /// </summary>
        static Delegate cb_addCutInAnimation_J;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute below; the J in the suffix is the JNI code for the
        /// single long argument.
        /// </summary>
        static Delegate GetAddCutInAnimation_JHandler ()
        {
            // _JniMarshal_PPJ_V adds one long after the environment and receiver pointers,
            // matching n_AddCutInAnimation_J.
            if (cb_addCutInAnimation_J == null)
                cb_addCutInAnimation_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_AddCutInAnimation_J);
            return cb_addCutInAnimation_J;
        }

        /// <summary>
        /// The long arrives by value, so only the receiver needs wrapping before the virtual call.
        /// </summary>
        static void n_AddCutInAnimation_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddCutInAnimation (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the (J)V signature, cached after first use.
        /// </summary>
        static IntPtr id_addCutInAnimation_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addCutInAnimation' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("addCutInAnimation", "(J)V", "GetAddCutInAnimation_JHandler")]
        public virtual unsafe void AddCutInAnimation (long p0)
        {
            if (id_addCutInAnimation_J == IntPtr.Zero)
                id_addCutInAnimation_J = JNIEnv.GetMethodID (class_ref, "addCutInAnimation", "(J)V");
            try {
                // A single slot holding the long by value; with no reference argument there is
                // nothing to free or keep alive afterwards.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                // Virtual call for the exact type, nonvirtual into ThresholdClass for subclasses,
                // as in Build.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addCutInAnimation_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addCutInAnimation_J, __args);
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of addCutOutAnimation, with the same single-long shape as
        /// the cut-in one.
        /// </summary>
        static Delegate cb_addCutOutAnimation_J;
#pragma warning disable 0169
        static Delegate GetAddCutOutAnimation_JHandler ()
        {
            if (cb_addCutOutAnimation_J == null)
                cb_addCutOutAnimation_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_AddCutOutAnimation_J);
            return cb_addCutOutAnimation_J;
        }

        /// <summary>
        /// Forwards a Java call to the virtual AddCutOutAnimation, passing the long through
        /// unchanged.
        /// </summary>
        static void n_AddCutOutAnimation_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddCutOutAnimation (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the addCutOutAnimation (J)V signature.
        /// </summary>
        static IntPtr id_addCutOutAnimation_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addCutOutAnimation' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("addCutOutAnimation", "(J)V", "GetAddCutOutAnimation_JHandler")]
        public virtual unsafe void AddCutOutAnimation (long p0)
        {
            if (id_addCutOutAnimation_J == IntPtr.Zero)
                id_addCutOutAnimation_J = JNIEnv.GetMethodID (class_ref, "addCutOutAnimation", "(J)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                // Same dispatch choice as the other bound methods, so an override calling base
                // reaches Java's own method.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addCutOutAnimation_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addCutOutAnimation_J, __args);
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of addFadeInAnimation; the suffix spells out two longs and
        /// an Easing object in JNI form.
        /// </summary>
        static Delegate cb_addFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_;
#pragma warning disable 0169
        static Delegate GetAddFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Handler ()
        {
            // _JniMarshal_PPJJL_V: two pointers, two longs, one object reference, void return.
            if (cb_addFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ == null)
                cb_addFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJL_V) n_AddFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_);
            return cb_addFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_;
        }

        /// <summary>
        /// Both longs arrive by value; the Easing arrives as a raw reference that the Java caller
        /// owns.
        /// </summary>
        static void n_AddFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped with DoNotTransfer because the reference is borrowed from the calling frame;
            // a zero reference yields a null p2.
            global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2 = GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.AddFadeInAnimation (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the fade-in signature taking two longs and an Easing, cached after first
        /// use.
        /// </summary>
        static IntPtr id_addFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addFadeInAnimation' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.dordario.casiostopwatchgraph.ObjectAnimatorBuilder.Easing']]"
        [Register ("addFadeInAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;)V", "GetAddFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Handler")]
        public virtual unsafe void AddFadeInAnimation (long p0, long p1, global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2)
        {
            if (id_addFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ == IntPtr.Zero)
                id_addFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ = JNIEnv.GetMethodID (class_ref, "addFadeInAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;)V");
            try {
                // Three slots in signature order: long, long, then the Easing's handle.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addFadeInAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_, __args);
            } finally {
                // Only p2's handle sat in the argument array, so p2 is kept reachable until the
                // Java call has returned.
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Delegate cache for fade-out, with the same argument shape as fade-in.
        /// </summary>
        static Delegate cb_addFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_;
#pragma warning disable 0169
        static Delegate GetAddFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Handler ()
        {
            if (cb_addFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ == null)
                cb_addFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJL_V) n_AddFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_);
            return cb_addFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_;
        }

        /// <summary>
        /// Wraps receiver and Easing without taking ownership, then calls the virtual
        /// AddFadeOutAnimation so a subclass override runs.
        /// </summary>
        static void n_AddFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2 = GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.AddFadeOutAnimation (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the fade-out signature.
        /// </summary>
        static IntPtr id_addFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addFadeOutAnimation' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.dordario.casiostopwatchgraph.ObjectAnimatorBuilder.Easing']]"
        [Register ("addFadeOutAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;)V", "GetAddFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Handler")]
        public virtual unsafe void AddFadeOutAnimation (long p0, long p1, global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2)
        {
            if (id_addFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ == IntPtr.Zero)
                id_addFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_ = JNIEnv.GetMethodID (class_ref, "addFadeOutAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;)V");
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);

                // Same virtual-or-nonvirtual choice based on the runtime type.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addFadeOutAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_, __args);
            } finally {
                // Keeps the Easing peer reachable until Java has finished with its handle.
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Delegate cache for addFloatAnimation, whose suffix lists two longs, an Easing, a String
        /// and two floats.
        /// </summary>
        static Delegate cb_addFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF;
#pragma warning disable 0169
        static Delegate GetAddFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FFHandler ()
        {
            // _JniMarshal_PPJJLLFF_V has two object slots, one for the Easing and one for the
            // String, before the two floats.
            if (cb_addFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF == null)
                cb_addFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLLFF_V) n_AddFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF);
            return cb_addFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF;
        }

        /// <summary>
        /// Both object arguments are borrowed from the Java caller: the Easing is wrapped and the
        /// string copied, neither taking ownership.
        /// </summary>
        static void n_AddFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2 = GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (native_p2, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java characters into a managed string, so p3 stays usable after
            // the native method returns.
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.AddFloatAnimation (p0, p1, p2, p3, p4, p5);

        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the six-argument float signature, cached after first use.
        /// </summary>
        static IntPtr id_addFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addFloatAnimation' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.dordario.casiostopwatchgraph.ObjectAnimatorBuilder.Easing'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
        [Register ("addFloatAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;Ljava/lang/String;FF)V", "GetAddFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FFHandler")]
        public virtual unsafe void AddFloatAnimation (long p0, long p1, global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2, string p3, float p4, float p5)
        {
            if (id_addFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF == IntPtr.Zero)
                id_addFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF = JNIEnv.GetMethodID (class_ref, "addFloatAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;Ljava/lang/String;FF)V");
            // The managed string becomes a new local reference before the try, so the finally
            // block can always delete it.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                // Six slots in signature order: long, long, Easing handle, string handle, float,
                // float.
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (native_p3);
                __args [4] = new JValue (p4);
                __args [5] = new JValue (p5);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addFloatAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_FF, __args);
            } finally {
                // Frees the string reference created above; the Easing's handle belongs to its
                // peer, so it is kept alive rather than deleted.
                JNIEnv.DeleteLocalRef (native_p3);
                // Holds the Easing peer until the Java call has returned, since only its handle
                // was passed.
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Integer counterpart of the float animation cache; the trailing II marks two int
        /// arguments in place of two floats.
        /// </summary>
        static Delegate cb_addIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II;
#pragma warning disable 0169
        static Delegate GetAddIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_IIHandler ()
        {
            // _JniMarshal_PPJJLLII_V mirrors the float version with ints in the last two slots.
            if (cb_addIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II == null)
                cb_addIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLLII_V) n_AddIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II);
            return cb_addIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II;
        }

        /// <summary>
        /// Wraps the Easing and copies the string, both borrowed, then forwards all six values to
        /// the virtual AddIntAnimation.
        /// </summary>
        static void n_AddIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, IntPtr native_p3, int p4, int p5)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2 = GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (native_p2, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.AddIntAnimation (p0, p1, p2, p3, p4, p5);

        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the six-argument int signature, stored apart from the float one because
        /// the signatures differ.
        /// </summary>
        static IntPtr id_addIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addIntAnimation' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.dordario.casiostopwatchgraph.ObjectAnimatorBuilder.Easing'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [Register ("addIntAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;Ljava/lang/String;II)V", "GetAddIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_IIHandler")]
        public virtual unsafe void AddIntAnimation (long p0, long p1, global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2, string p3, int p4, int p5)
        {
            if (id_addIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II == IntPtr.Zero)
                id_addIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "addIntAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;Ljava/lang/String;II)V");
            // New Java string for p3, deleted in the finally block even if the call throws.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                // Same six-slot layout as the float method, with the last two slots carrying JNI
                // ints.
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (native_p3);
                __args [4] = new JValue (p4);
                __args [5] = new JValue (p5);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addIntAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_Ljava_lang_String_II, __args);
            } finally {
                // Releases the string reference made for this call.
                JNIEnv.DeleteLocalRef (native_p3);
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Delegate cache for addScaleAnimation: two longs, an Easing and two floats, with no
        /// string.
        /// </summary>
        static Delegate cb_addScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF;
#pragma warning disable 0169
        static Delegate GetAddScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FFHandler ()
        {
            if (cb_addScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF == null)
                cb_addScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLFF_V) n_AddScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF);
            return cb_addScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF;
        }

        /// <summary>
        /// Wraps the borrowed receiver and Easing, then forwards to the virtual AddScaleAnimation.
        /// </summary>
        static void n_AddScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, float p3, float p4)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2 = GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.AddScaleAnimation (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the scale signature.
        /// </summary>
        static IntPtr id_addScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addScaleAnimation' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.dordario.casiostopwatchgraph.ObjectAnimatorBuilder.Easing'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
        [Register ("addScaleAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;FF)V", "GetAddScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FFHandler")]
        public virtual unsafe void AddScaleAnimation (long p0, long p1, global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2, float p3, float p4)
        {
            if (id_addScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF == IntPtr.Zero)
                id_addScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF = JNIEnv.GetMethodID (class_ref, "addScaleAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;FF)V");
            try {
                // Five slots in signature order; with no string argument there is no local
                // reference to free afterwards.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addScaleAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF, __args);
            } finally {
                // Keeps the Easing peer reachable for the duration of the Java call.
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Delegate cache for the one-float overload of addTranslateXAnimation; the two-float
        /// overload has its own cache because its JNI signature differs.
        /// </summary>
        static Delegate cb_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F;
#pragma warning disable 0169
        static Delegate GetAddTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FHandler ()
        {
            // _JniMarshal_PPJJLF_V: a single float after the Easing reference.
            if (cb_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F == null)
                cb_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLF_V) n_AddTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F);
            return cb_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F;
        }

        /// <summary>
        /// Java's one-float call lands here and reaches the four-argument managed overload.
        /// </summary>
        static void n_AddTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, float p3)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2 = GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.AddTranslateXAnimation (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// ID for the signature ending in F)V; the two-float ID is stored separately, so calling
        /// one overload never resolves the other.
        /// </summary>
        static IntPtr id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addTranslateXAnimation' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.dordario.casiostopwatchgraph.ObjectAnimatorBuilder.Easing'] and parameter[4][@type='float']]"
        [Register ("addTranslateXAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;F)V", "GetAddTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FHandler")]
        public virtual unsafe void AddTranslateXAnimation (long p0, long p1, global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2, float p3)
        {
            if (id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F == IntPtr.Zero)
                id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F = JNIEnv.GetMethodID (class_ref, "addTranslateXAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;F)V");
            try {
                // Four slots: two longs, the Easing's handle and one float.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F, __args);
            } finally {
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Cache for the two-float overload; Java calls with the signature ending in FF)V come only
        /// through this delegate.
        /// </summary>
        static Delegate cb_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF;
#pragma warning disable 0169
        static Delegate GetAddTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FFHandler ()
        {
            if (cb_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF == null)
                cb_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLFF_V) n_AddTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF);
            return cb_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF;
        }

        /// <summary>
        /// Forwards to the five-argument overload, keeping C# overload selection aligned with the
        /// Java signature that was called.
        /// </summary>
        static void n_AddTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, float p3, float p4)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2 = GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.AddTranslateXAnimation (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the two-float translate-X signature.
        /// </summary>
        static IntPtr id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addTranslateXAnimation' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.dordario.casiostopwatchgraph.ObjectAnimatorBuilder.Easing'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
        [Register ("addTranslateXAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;FF)V", "GetAddTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FFHandler")]
        public virtual unsafe void AddTranslateXAnimation (long p0, long p1, global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2, float p3, float p4)
        {
            if (id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF == IntPtr.Zero)
                id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF = JNIEnv.GetMethodID (class_ref, "addTranslateXAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;FF)V");
            try {
                // Five slots: two longs, the Easing's handle and two floats.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addTranslateXAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF, __args);
            } finally {
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Delegate cache for the one-float translate-Y overload, parallel to the X version.
        /// </summary>
        static Delegate cb_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F;
#pragma warning disable 0169
        static Delegate GetAddTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FHandler ()
        {
            if (cb_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F == null)
                cb_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLF_V) n_AddTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F);
            return cb_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F;
        }

        /// <summary>
        /// Forwards Java's one-float translate-Y call to the four-argument managed overload.
        /// </summary>
        static void n_AddTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, float p3)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2 = GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.AddTranslateYAnimation (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the one-float translate-Y signature, separate from the two-float one.
        /// </summary>
        static IntPtr id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addTranslateYAnimation' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.dordario.casiostopwatchgraph.ObjectAnimatorBuilder.Easing'] and parameter[4][@type='float']]"
        [Register ("addTranslateYAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;F)V", "GetAddTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FHandler")]
        public virtual unsafe void AddTranslateYAnimation (long p0, long p1, global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2, float p3)
        {
            if (id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F == IntPtr.Zero)
                id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F = JNIEnv.GetMethodID (class_ref, "addTranslateYAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;F)V");
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);

                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_F, __args);
            } finally {
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Delegate cache for the two-float translate-Y overload.
        /// </summary>
        static Delegate cb_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF;
#pragma warning disable 0169
        static Delegate GetAddTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FFHandler ()
        {
            if (cb_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF == null)
                cb_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLFF_V) n_AddTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF);
            return cb_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF;
        }

        /// <summary>
        /// Forwards Java's two-float translate-Y call to the five-argument managed overload.
        /// </summary>
        static void n_AddTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, float p3, float p4)
        {
            ObjectAnimatorBuilder __this = GetObject<ObjectAnimatorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2 = GetObject<global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.AddTranslateYAnimation (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the two-float translate-Y signature.
        /// </summary>
        static IntPtr id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.casiostopwatchgraph']/class[@name='ObjectAnimatorBuilder']/method[@name='addTranslateYAnimation' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.dordario.casiostopwatchgraph.ObjectAnimatorBuilder.Easing'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
        [Register ("addTranslateYAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;FF)V", "GetAddTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FFHandler")]
        public virtual unsafe void AddTranslateYAnimation (long p0, long p1, global::Com.Dordario.Casiostopwatchgraph.ObjectAnimatorBuilder.Easing p2, float p3, float p4)
        {
            if (id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF == IntPtr.Zero)
                id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF = JNIEnv.GetMethodID (class_ref, "addTranslateYAnimation", "(JJLcom/dordario/casiostopwatchgraph/ObjectAnimatorBuilder$Easing;FF)V");
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);

                // Virtual call for the exact type, nonvirtual into ThresholdClass for subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_addTranslateYAnimation_JJLcom_dordario_casiostopwatchgraph_ObjectAnimatorBuilder_Easing_FF, __args);
            } finally {
                // Keeps the Easing peer reachable until Java has returned from the last bound
                // method.
                global::System.GC.KeepAlive (p2);
            }
        }

    }
}
