/*
 * Wraps nested Java classes of WatchIFReceptor as managed peers. Each C# object holds a JNI
 * handle, and every property get or set becomes a nonvirtual JNI call to the matching Java getter
 * or setter, so the values live only in the Java object. Each class resolves its methods through
 * one static JniPeerMembers built from its Java class name. AltPointHeadData links the others by
 * exposing lists of AltitudeHourLog and PointMemory peers, converted to and from java.util.List on
 * each access. Strings and lists given to setters become JNI local references, which are deleted
 * once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin {
	public partial class WatchIFReceptor {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.ExerciseHourLog']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$ExerciseHourLog", DoNotGenerateAcw=true)]
		public partial class ExerciseHourLog : global::Java.Lang.Object {
			/// <summary>
			/// Every id string in this class is looked up against this Java class name, where '$'
			/// marks the nested class. It must match the Java runtime name exactly, or the getters
			/// and setters below are not found.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$ExerciseHourLog", typeof (ExerciseHourLog));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold values come from _members. That keeps the Java class and managed type
			/// that the base Java.Lang.Object sees in step with the class the member lookups use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists, such as one handed back from Java. The
			/// transfer argument tells the peer whether it takes over the JNI reference it is
			/// given.
			/// </summary>
			protected ExerciseHourLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe ExerciseHourLog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				// A handle is already present when this peer was attached to an existing Java
				// object before the body ran. Returning here stops a second Java instance from
				// being created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// Runs the Java no-arg constructor "()V" for the actual runtime type, so a managed
				// subclass is created as its own Java type. SetHandle then takes ownership of the
				// new local reference, and FinishCreateInstance completes the pairing; the three
				// calls rely on this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Step is a Java long (signature J), so the full 64-bit range crosses JNI unchanged in
			/// both directions.
			/// </summary>
			public unsafe long Step {
				[Register ("getStep", "()J", "")]
				get {
					// The id is the Java method name, a dot and its JNI signature. Lookup uses
					// this exact text, so renaming the C# property is harmless, but this string
					// must keep tracking the Java method.
					const string __id = "getStep.()J";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setStep", "(J)V", "")]
				set {
					const string __id = "setStep.(J)V";
					try {
						// The single argument sits in a stack-allocated JNI value array, so a set
						// allocates nothing on the heap. A long needs no local reference, so
						// nothing has to be released afterwards.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			public unsafe long Exercise {
				[Register ("getExercise", "()J", "")]
				get {
					const string __id = "getExercise.()J";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setExercise", "(J)V", "")]
				set {
					const string __id = "setExercise.(J)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.ExerciseDailyLog']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$ExerciseDailyLog", DoNotGenerateAcw=true)]
		public partial class ExerciseDailyLog : global::Java.Lang.Object {
			/// <summary>
			/// This class needs its own field rather than sharing ExerciseHourLog's, because the
			/// lookups bind to this Java class. A shared field would look for getStepDaily on the
			/// hourly class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$ExerciseDailyLog", typeof (ExerciseDailyLog));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ExerciseDailyLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe ExerciseDailyLog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// StepDaily is a separate Java long from ExerciseHourLog.Step. Nothing here derives
			/// one from the other, so any daily total comes from the Java side.
			/// </summary>
			public unsafe long StepDaily {
				[Register ("getStepDaily", "()J", "")]
				get {
					const string __id = "getStepDaily.()J";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setStepDaily", "(J)V", "")]
				set {
					const string __id = "setStepDaily.(J)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// ExerciseDaily is read and written only through the Java accessors. The next get
			/// returns the value just set only if the Java setter stores it unchanged.
			/// </summary>
			public unsafe long ExerciseDaily {
				[Register ("getExerciseDaily", "()J", "")]
				get {
					const string __id = "getExerciseDaily.()J";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setExerciseDaily", "(J)V", "")]
				set {
					const string __id = "setExerciseDaily.(J)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.AltitudeHourLog']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$AltitudeHourLog", DoNotGenerateAcw=true)]
		public partial class AltitudeHourLog : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$AltitudeHourLog", typeof (AltitudeHourLog));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected AltitudeHourLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe AltitudeHourLog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Altitude is carried as a Java long with no unit or scale applied here, so callers
			/// see the raw number the Java object holds.
			/// </summary>
			public unsafe long Altitude {
				[Register ("getAltitude", "()J", "")]
				get {
					const string __id = "getAltitude.()J";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setAltitude", "(J)V", "")]
				set {
					const string __id = "setAltitude.(J)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.AltPointHeadData']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$AltPointHeadData", DoNotGenerateAcw=true)]
		public partial class AltPointHeadData : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$AltPointHeadData", typeof (AltPointHeadData));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected AltPointHeadData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe AltPointHeadData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// StartDate is a plain Java string; this side does no parsing or format check.
			/// </summary>
			public unsafe string StartDate {
				[Register ("getStartDate", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getStartDate.()Ljava/lang/String;";
					try {
						// The getter receives a local reference to a java.lang.String. GetString
						// copies its text into a .NET string and, because of TransferLocalRef,
						// releases that reference, so repeated reads do not pile up local
						// references.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setStartDate", "(Ljava/lang/String;)V", "")]
				set {
					const string __id = "setStartDate.(Ljava/lang/String;)V";
					// The .NET string is copied into a new Java string before the call. The
					// finally deletes that local reference even when the Java setter throws;
					// without it, each set would leave one more entry in the JNI local reference
					// table.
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
			/// Count is a 32-bit Java int (signature I). Nothing here ties it to the size of
			/// AltitudeHourList or PointMemoryList, so keeping them consistent is up to the Java
			/// object or the caller.
			/// </summary>
			public unsafe int Count {
				[Register ("getCount", "()I", "")]
				get {
					const string __id = "getCount.()I";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setCount", "(I)V", "")]
				set {
					const string __id = "setCount.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			public unsafe global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.AltitudeHourLog> AltitudeHourList {
				[Register ("getAltitudeHourList", "()Ljava/util/List;", "")]
				get {
					const string __id = "getAltitudeHourList.()Ljava/util/List;";
					try {
						// Each read wraps the returned java.util.List as a JavaList, which takes
						// over the local reference. Its elements come out as AltitudeHourLog
						// peers.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.AltitudeHourLog>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setAltitudeHourList", "(Ljava/util/List;)V", "")]
				set {
					const string __id = "setAltitudeHourList.(Ljava/util/List;)V";
					// ToLocalJniHandle gives the setter a local reference to a Java list made from
					// value. The finally releases it after the call, whether or not the setter
					// throws.
					IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.AltitudeHourLog>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			public unsafe global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory> PointMemoryList {
				[Register ("getPointMemoryList", "()Ljava/util/List;", "")]
				get {
					const string __id = "getPointMemoryList.()Ljava/util/List;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setPointMemoryList", "(Ljava/util/List;)V", "")]
				set {
					const string __id = "setPointMemoryList.(Ljava/util/List;)V";
					IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.PointMemory>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.PointMemory']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$PointMemory", DoNotGenerateAcw=true)]
		public partial class PointMemory : global::Java.Lang.Object {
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
			/// As in the other peers, this constructor wraps Java objects that already exist, such
			/// as elements read from PointMemoryList. The no-arg constructor below creates a new
			/// Java instance instead.
			/// </summary>
			protected PointMemory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe PointMemory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.MissionLogData']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$MissionLogData", DoNotGenerateAcw=true)]
		public partial class MissionLogData : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$MissionLogData", typeof (MissionLogData));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected MissionLogData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe MissionLogData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Status is a raw Java int. This side checks no meaning or range, so any value the
			/// Java setter accepts can be stored.
			/// </summary>
			public unsafe int Status {
				[Register ("getStatus", "()I", "")]
				get {
					const string __id = "getStatus.()I";
					try {
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setStatus", "(I)V", "")]
				set {
					const string __id = "setStatus.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Date passes as a plain string in both directions. It uses the same copy-and-release
			/// handling of the JNI string reference as AltPointHeadData.StartDate.
			/// </summary>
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
		}
	}
}
