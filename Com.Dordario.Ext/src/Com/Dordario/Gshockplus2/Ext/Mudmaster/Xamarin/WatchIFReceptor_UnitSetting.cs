/*
 * Binds the Java class WatchIFReceptor$UnitSetting, whose int settings for distance, barometer,
 * temperature, height and weight are read and written through JNI calls to the Java accessors. The
 * ints pass through unchanged in both directions. This side neither names the codes nor checks
 * their range, so what each number means is set by the Java object and whoever reads it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin {
	public partial class WatchIFReceptor {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.UnitSetting']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$UnitSetting", DoNotGenerateAcw=true)]
		public partial class UnitSetting : global::Java.Lang.Object {
			/// <summary>
			/// Bound to the UnitSetting Java class; every id string below is resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$UnitSetting", typeof (UnitSetting));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected UnitSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe UnitSetting () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Distance is fetched with a fresh JNI call on every access and nothing is cached, so
			/// two reads can differ if the Java object changes in between.
			/// </summary>
			public unsafe int Distance {
				[Register ("getDistance", "()I", "")]
				get {
					const string __id = "getDistance.()I";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setDistance", "(I)V", "")]
				set {
					const string __id = "setDistance.(I)V";
					try {
						// The int goes into a single stack-allocated JNI argument. No local
						// reference is created, so unlike the string setters there is nothing to
						// release in finally.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Barometer, like Distance, passes the int untouched; a value outside whatever range
			/// the Java side expects is not rejected here.
			/// </summary>
			public unsafe int Barometer {
				[Register ("getBarometer", "()I", "")]
				get {
					const string __id = "getBarometer.()I";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setBarometer", "(I)V", "")]
				set {
					const string __id = "setBarometer.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			public unsafe int Temperature {
				[Register ("getTemperature", "()I", "")]
				get {
					const string __id = "getTemperature.()I";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setTemperature", "(I)V", "")]
				set {
					const string __id = "setTemperature.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// HeightUnit and WeightUnit take the same int path as the other settings. Their Java
			/// accessors carry the Unit suffix, and the id strings must keep it.
			/// </summary>
			public unsafe int HeightUnit {
				[Register ("getHeightUnit", "()I", "")]
				get {
					const string __id = "getHeightUnit.()I";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setHeightUnit", "(I)V", "")]
				set {
					const string __id = "setHeightUnit.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			public unsafe int WeightUnit {
				[Register ("getWeightUnit", "()I", "")]
				get {
					const string __id = "getWeightUnit.()I";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setWeightUnit", "(I)V", "")]
				set {
					const string __id = "setWeightUnit.(I)V";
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
