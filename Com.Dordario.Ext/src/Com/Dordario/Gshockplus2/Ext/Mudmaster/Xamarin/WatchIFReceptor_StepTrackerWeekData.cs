/*
 * Binds the Java class WatchIFReceptor$StepTrackerWeekData so C# code can read and write its date
 * string, step count, calorie value and enable flag. Each property get or set is a nonvirtual JNI
 * call to the Java accessor, so the Java object holds the only copy of the values. The no-arg
 * constructor creates a fresh Java instance, while the protected one wraps an instance that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin {
	public partial class WatchIFReceptor {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.StepTrackerWeekData']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$StepTrackerWeekData", DoNotGenerateAcw=true)]
		public partial class StepTrackerWeekData : global::Java.Lang.Object {
			/// <summary>
			/// The accessors below are resolved against the nested Java class named here. The '$'
			/// form must match the Java runtime name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$StepTrackerWeekData", typeof (StepTrackerWeekData));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected StepTrackerWeekData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe StepTrackerWeekData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			public unsafe string Date {
				[Register ("getDate", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getDate.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setDate", "(Ljava/lang/String;)V", "")]
				set {
					const string __id = "setDate.(Ljava/lang/String;)V";
					// The text is copied into a new Java string for the call. That local reference
					// is released in finally, even if setDate throws.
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

			/// <summary>
			/// StepCount is a 32-bit Java int here, unlike the 64-bit longs used by the exercise
			/// logs, so counts above int.MaxValue cannot be passed.
			/// </summary>
			public unsafe int StepCount {
				[Register ("getStepCount", "()I", "")]
				get {
					const string __id = "getStepCount.()I";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setStepCount", "(I)V", "")]
				set {
					const string __id = "setStepCount.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Calorie crosses as a 32-bit Java float (signature F) and is read with
			/// InvokeNonvirtualSingleMethod. Because it is single precision, a value of 16,777,217
			/// comes back as 16,777,216.
			/// </summary>
			public unsafe float Calorie {
				[Register ("getCalorie", "()F", "")]
				get {
					const string __id = "getCalorie.()F";
					try {
						return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					} finally {
					}
				}
				[Register ("setCalorie", "(F)V", "")]
				set {
					const string __id = "setCalorie.(F)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// The Java getter is isEnable, not getEnable, so its id string uses that name. The
			/// flag travels as a JNI boolean (signature Z).
			/// </summary>
			public unsafe bool Enable {
				[Register ("isEnable", "()Z", "")]
				get {
					const string __id = "isEnable.()Z";
					try {
						return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					} finally {
					}
				}
				[Register ("setEnable", "(Z)V", "")]
				set {
					const string __id = "setEnable.(Z)V";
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
