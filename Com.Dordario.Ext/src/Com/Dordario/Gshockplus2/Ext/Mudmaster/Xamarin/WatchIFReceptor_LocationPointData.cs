/*
 * Wraps the Java class WatchIFReceptor.LocationPointData, which holds a date string and a latitude
 * and longitude. The public constructor creates the Java object only when no handle is attached
 * yet. Each property getter and setter calls the matching Java getDate/setDate,
 * getLatitude/setLatitude or getLongitude/setLongitude non-virtually, using a name-plus-signature
 * id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin {
	public partial class WatchIFReceptor {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.LocationPointData']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$LocationPointData", DoNotGenerateAcw=true)]
		public partial class LocationPointData : global::Java.Lang.Object {
			/// <summary>
			/// This class has its own static peer members, keyed by the nested class's JNI name
			/// with "$", apart from the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$LocationPointData", typeof (LocationPointData));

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
			/// Wraps a Java object that already exists; transfer states whether this wrapper takes
			/// over the reference.
			/// </summary>
			protected LocationPointData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe LocationPointData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				// If a Java object is already attached, the constructor returns without creating
				// another.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// Creates the Java object for the runtime type, takes over its local reference
				// through SetHandle, and then runs the Java "()V" constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			public unsafe string Date {
				[Register ("getDate", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getDate.()Ljava/lang/String;";
					try {
						// A non-virtual call always runs LocationPointData's own getDate, even if
						// a Java subclass overrides it.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// TransferLocalRef lets GetString convert the Java string and then free
						// its local reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setDate", "(Ljava/lang/String;)V", "")]
				set {
					const string __id = "setDate.(Ljava/lang/String;)V";
					// The new Java string is freed in finally, so it is released even if the call
					// throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			public unsafe double Latitude {
				[Register ("getLatitude", "()D", "")]
				get {
					const string __id = "getLatitude.()D";
					try {
						// A double comes back as a plain value, so there is no reference to
						// release and the finally block stays empty.
						return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					} finally {
					}
				}
				[Register ("setLatitude", "(D)V", "")]
				set {
					const string __id = "setLatitude.(D)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The double goes into the single JNI argument slot without conversion.
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			public unsafe double Longitude {
				[Register ("getLongitude", "()D", "")]
				get {
					const string __id = "getLongitude.()D";
					try {
						return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					} finally {
					}
				}
				[Register ("setLongitude", "(D)V", "")]
				set {
					const string __id = "setLongitude.(D)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
		}
	}
}
