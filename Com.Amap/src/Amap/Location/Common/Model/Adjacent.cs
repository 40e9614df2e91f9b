/*
 * Exposes a Java class and its two nested classes to C# through JNI. The outer type carries ten
 * string constants, and the nested types each expose one static Java Hashtable field. Every type
 * keeps its own static member table, and its constructors, handle lookups and field reads all go
 * through that table. Objects are created in a fixed order: start the Java instance, attach its
 * handle, then run the Java constructor.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Location.Common.Model {
    
    /// <summary>
    /// Maps this managed type to the named Java class; DoNotGenerateAcw means no Java wrapper class
    /// is generated for it.
    /// </summary>
    [global::Android.Runtime.Register ("com/amap/location/common/model/Adjacent", DoNotGenerateAcw=true)]
    public class Adjacent : global::Java.Lang.Object {
        
        /// <summary>
        /// Constants are copied into calling assemblies at compile time, so C# code never reads
        /// these values from Java at run time; changing one requires recompiling its callers.
        /// </summary>
        [global::Android.Runtime.Register ("BTM")]
        public const string Btm = (string) "btm";
        
        [global::Android.Runtime.Register ("BTM_LEFT")]
        public const string BtmLeft = (string) "btmleft";
        
        [global::Android.Runtime.Register ("BTM_RIGHT")]
        public const string BtmRight = (string) "btmright";
        
        [global::Android.Runtime.Register ("EVEN")]
        public const string Even = (string) "even";
        
        [global::Android.Runtime.Register ("LEFT")]
        public const string Left = (string) "left";
        
        [global::Android.Runtime.Register ("ODD")]
        public const string Odd = (string) "odd";
        
        [global::Android.Runtime.Register ("RIGHT")]
        public const string Right = (string) "right";
        
        [global::Android.Runtime.Register ("TOP")]
        public const string Top = (string) "top";
        
        [global::Android.Runtime.Register ("TOP_LEFT")]
        public const string TopLeft = (string) "topleft";
        
        [global::Android.Runtime.Register ("TOP_RIGHT")]
        public const string TopRight = (string) "topright";
        /// <summary>
        /// Gives the JNI class handle resolved through _members, so code in this assembly can refer
        /// to the Java class itself.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are base-class hooks that report this binding's Java
        /// class and managed type to the runtime.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the incoming reference.
        /// </summary>
        protected Adjacent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Adjacent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java object exists and creating another would leave
            // a second, unused instance.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the no-argument "()V" signature, using the actual
            // runtime type so subclasses are created correctly.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle must be attached before the Java constructor runs so the new object is
            // already bound to this wrapper; the local reference becomes owned by it.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the instance that is now bound.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        /// <summary>
        /// Shared by every member of this type; it is built once, when the type is initialised,
        /// from the Java class name.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/location/common/model/Adjacent", typeof (Adjacent));
        
        /// <summary>
        /// The "$" in the registered name marks a Java nested class.
        /// </summary>
        [global::Android.Runtime.Register ("com/amap/location/common/model/Adjacent$Borders", DoNotGenerateAcw=true)]
        public class Borders : global::Java.Lang.Object {
            
            [global::Android.Runtime.Register ("htBorders")]
            public static global::Java.Util.Hashtable HtBorders {
                get {
                    // Each read fetches the static field through JNI by name and type signature
                    // and wraps the result, taking over the local reference. There is no setter,
                    // so C# can only read the field.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable>(_members.StaticFields.GetObjectValue("htBorders.Ljava/util/Hashtable;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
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
            /// Same wrapping constructor as the outer class, for an existing Borders object.
            /// </summary>
            protected Borders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Borders () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Uses the same create, attach and construct order as the outer class.
                if (Handle != IntPtr.Zero)
                    return;

                global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
            /// <summary>
            /// Separate from the outer class's table, so lookups for this type resolve against the
            /// nested class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/location/common/model/Adjacent$Borders", typeof (Borders));
        }
        
        [global::Android.Runtime.Register ("com/amap/location/common/model/Adjacent$Neighbors", DoNotGenerateAcw=true)]
        public class Neighbors : global::Java.Lang.Object {
            
            [global::Android.Runtime.Register ("mapNb")]
            public static global::Java.Util.Hashtable MapNb {
                get {
                    // Read the same way as HtBorders, but from the mapNb field of this class.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable>(_members.StaticFields.GetObjectValue("mapNb.Ljava/util/Hashtable;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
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

            protected Neighbors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Neighbors () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
            /// <summary>
            /// Holds JNI lookups for the Neighbors nested class only.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/location/common/model/Adjacent$Neighbors", typeof (Neighbors));
        }
    }
}
