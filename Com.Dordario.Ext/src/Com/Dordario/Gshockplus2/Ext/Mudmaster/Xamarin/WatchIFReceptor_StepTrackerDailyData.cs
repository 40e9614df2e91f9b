/*
 * Wraps the Java nested class WatchIFReceptor$StepTrackerDailyData, which exposes a float calorie
 * value, a string date and an int step count. The public constructor creates a Java instance of
 * the runtime type and attaches its handle, and the protected one wraps an existing reference.
 * Accessors call the Java getters and setters through _members. Each property's Register
 * attributes point at handler methods that cache delegates to n_... callbacks, which carry calls
 * made from Java to the managed virtual properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin {
	public partial class WatchIFReceptor {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor.StepTrackerDailyData']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$StepTrackerDailyData", DoNotGenerateAcw=true)]
		public partial class StepTrackerDailyData : Java.Lang.Object {
			/// <summary>
			/// Table keyed by the JNI class name; every accessor here reaches its Java method
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$StepTrackerDailyData", typeof (StepTrackerDailyData));

			/// <summary>
			/// Raw JNI class handle, exposed only inside the assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These attributes suppress the IL2026 trimming and IL3050 AOT analyzer warnings for
			/// this override. The property itself just hands the base class the binding table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Attaches to a Java object that already exists; transfer decides whether this wrapper
			/// owns the reference.
			/// </summary>
			protected StepTrackerDailyData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe StepTrackerDailyData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already given this object a Java handle, so
				// one managed object does not end up with two Java instances.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Three steps in fixed order: allocate a Java instance for the runtime type,
					// take ownership of its local reference, then run the ()V constructor on it.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}


			/// <summary>
			/// Float property bound to getCalorie/setCalorie. F in the signature is a 32-bit Java
			/// float, so a value such as 12.5f crosses unchanged, while a double must be narrowed
			/// to float first.
			/// </summary>
			public virtual unsafe float Calorie {
				[Register ("getCalorie", "()F", "GetGetCalorieHandler")]
				get {
					const string __id = "getCalorie.()F";
					try {
						// InvokeVirtualSingleMethod matches the F return type, just as the long
						// properties need the Int64 variant.
						var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[Register ("setCalorie", "(F)V", "GetSetCalorie_FHandler")]
				set {
					const string __id = "setCalorie.(F)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
#pragma warning disable 0169
			static Delegate cb_getCalorie;

			static Delegate GetGetCalorieHandler ()
			{
				if (cb_getCalorie is null)
					cb_getCalorie = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCalorie);
				return cb_getCalorie;
			}

			static float n_GetCalorie (IntPtr jnienv, IntPtr native__this)
			{
				// Borrows native__this to find the managed peer and returns its virtual Calorie,
				// so a subclass override supplies the value Java receives.
				var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.StepTrackerDailyData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Calorie;
			}

			static Delegate cb_setCalorie_F;

			static Delegate GetSetCalorie_FHandler ()
			{
				if (cb_setCalorie_F is null)
					cb_setCalorie_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetCalorie_F);
				return cb_setCalorie_F;
			}

			static void n_SetCalorie_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.StepTrackerDailyData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Calorie = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// String property bound to getDate/setDate; the managed side checks no format and
			/// passes whatever text is set to Java as is.
			/// </summary>
			public virtual unsafe string Date {
				[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
				get {
					const string __id = "getDate.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Converts the returned Java string and releases its local reference in
						// one step; a null Java result gives a null string.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
				set {
					const string __id = "setDate.(Ljava/lang/String;)V";
					// Made before the try so the finally can delete it whether or not setDate
					// throws.
					var native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
#pragma warning disable 0169
			static Delegate cb_getDate;

			static Delegate GetGetDateHandler ()
			{
				if (cb_getDate is null)
					cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
				return cb_getDate;
			}

			static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.StepTrackerDailyData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java receives a new local reference as the return value and owns it from then
				// on.
				return JNIEnv.NewString (__this.Date);
			}

			static Delegate cb_setDate_Ljava_lang_String_;

			static Delegate GetSetDate_Ljava_lang_String_Handler ()
			{
				if (cb_setDate_Ljava_lang_String_ is null)
					cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_lang_String_);
				return cb_setDate_Ljava_lang_String_;
			}

			static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.StepTrackerDailyData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Borrows the Java argument (DoNotTransfer) while copying it into a .NET string
				// for the virtual setter.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Date = p0;
			}
#pragma warning restore 0169

			public virtual unsafe int StepCount {
				[Register ("getStepCount", "()I", "GetGetStepCountHandler")]
				get {
					const string __id = "getStepCount.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
				[Register ("setStepCount", "(I)V", "GetSetStepCount_IHandler")]
				set {
					const string __id = "setStepCount.(I)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}
#pragma warning disable 0169
			static Delegate cb_getStepCount;

			static Delegate GetGetStepCountHandler ()
			{
				if (cb_getStepCount is null)
					cb_getStepCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStepCount);
				return cb_getStepCount;
			}

			static int n_GetStepCount (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.StepTrackerDailyData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StepCount;
			}

			static Delegate cb_setStepCount_I;

			static Delegate GetSetStepCount_IHandler ()
			{
				if (cb_setStepCount_I is null)
					cb_setStepCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStepCount_I);
				return cb_setStepCount_I;
			}

			static void n_SetStepCount_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<WatchIFReceptor.StepTrackerDailyData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StepCount = p0;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate cb_canEqual_Ljava_lang_Object_;
#pragma warning restore 0169

		}
	}
}
