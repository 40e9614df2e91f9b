/*
 * Wraps a Java object of class ActivityMonthModel so managed code can construct it and read its
 * values, and so a managed subclass can override those getters for Java callers. Each property
 * getter calls the matching Java method through the shared _members table and turns the JNI result
 * into an int, long, float, bool, Calendar or list. Calls from Java go through the static n_
 * callbacks, which find the managed peer for the Java this reference and read the managed
 * property, so a subclass override is what Java receives. Each GetXxxHandler method builds its
 * callback's delegate once and caches it, and each Register attribute names its handler.
 * SetActivityFlag copies its bool array across JNI in both directions around the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model {
	/// <summary>
	/// Binds this type to the Java class at that path; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityMonthModel", DoNotGenerateAcw=true)]
	public class ActivityMonthModel : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback for Java's getActivityCount, null until GetGetActivityCountHandler first
		/// runs; the other cb_ fields follow the same pattern for their methods.
		/// </summary>
		static Delegate cb_getActivityCount;
		/// <summary>
		/// Hands the runtime the shared _members table, which every Invoke call in this class also
		/// uses to resolve Java method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle of the bound Java class, read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that _members was registered with, that is ActivityMonthModel itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base class_ref so code using this type gets the JNI class handle of this Java
		/// class rather than that of java.lang.Object.
		/// </summary>
		internal static new  IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected ActivityMonthModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the constructor with signature (Calendar, List, long)
		/// and binds this wrapper to it.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Calendar;Ljava/util/List;J)V", "")]
		public unsafe ActivityMonthModel (global::Java.Util.Calendar? p0, global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>? p1, long p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java side has been created and bound to this
			// wrapper, so building a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed day list into a local JNI reference to a java.util.List; it is
			// released in the finally block on every path, including when construction throws.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null p0 is passed to Java as a null reference rather than being dereferenced.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// Passing GetType() instead of a fixed type lets a managed subclass create an
				// instance of its own Java class with the same constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Calendar;Ljava/util/List;J)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// a callback reaching managed code during construction already finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Calendar;Ljava/util/List;J)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 and p1 reachable until the JNI calls above are done, so their handles
				// are not collected while Java still reads them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Used by the runtime, by way of the handler name in the Register attribute, when it binds
		/// the native getActivityCount of a Java subclass; the first call creates the delegate and
		/// later calls return the cached one.
		/// </summary>
		static Delegate GetGetActivityCountHandler ()
		{
			if (cb_getActivityCount == null)
				cb_getActivityCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActivityCount);
			return cb_getActivityCount;
		}

		/// <summary>
		/// Entry point for Java calls: gets the managed peer for the Java this reference without
		/// taking ownership of that reference, then reads the managed ActivityCount, so a managed
		/// override supplies the value.
		/// </summary>
		static int n_GetActivityCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ActivityCount;
		}

		/// <summary>
		/// Calls Java's getActivityCount through _members; __id joins the method name and its JNI
		/// signature, which serves as the key for finding the method ID.
		/// </summary>
		public virtual unsafe int ActivityCount {
			[Register ("getActivityCount", "()I", "GetGetActivityCountHandler")]
			get {
				const string __id = "getActivityCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getAverageCalorieConsumed;
		static Delegate GetGetAverageCalorieConsumedHandler ()
		{
			if (cb_getAverageCalorieConsumed == null)
				cb_getAverageCalorieConsumed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAverageCalorieConsumed);
			return cb_getAverageCalorieConsumed;
		}

		/// <summary>
		/// Same route as n_GetActivityCount, for AverageCalorieConsumed, returned as an int.
		/// </summary>
		static int n_GetAverageCalorieConsumed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AverageCalorieConsumed;
		}

		public virtual unsafe int AverageCalorieConsumed {
			[Register ("getAverageCalorieConsumed", "()I", "GetGetAverageCalorieConsumedHandler")]
			get {
				const string __id = "getAverageCalorieConsumed.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getAverageStepCount;
		static Delegate GetGetAverageStepCountHandler ()
		{
			if (cb_getAverageStepCount == null)
				cb_getAverageStepCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAverageStepCount);
			return cb_getAverageStepCount;
		}

		/// <summary>
		/// Returns a long because the Java getter's signature is ()J.
		/// </summary>
		static long n_GetAverageStepCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AverageStepCount;
		}

		public virtual unsafe long AverageStepCount {
			[Register ("getAverageStepCount", "()J", "GetGetAverageStepCountHandler")]
			get {
				const string __id = "getAverageStepCount.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getCalorieConsumed;
		static Delegate GetGetCalorieConsumedHandler ()
		{
			if (cb_getCalorieConsumed == null)
				cb_getCalorieConsumed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCalorieConsumed);
			return cb_getCalorieConsumed;
		}

		/// <summary>
		/// Returns the managed CalorieConsumed as a JNI float, matching the Java signature ()F.
		/// </summary>
		static float n_GetCalorieConsumed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalorieConsumed;
		}

		public virtual unsafe float CalorieConsumed {
			[Register ("getCalorieConsumed", "()F", "GetGetCalorieConsumedHandler")]
			get {
				const string __id = "getCalorieConsumed.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getDayList;
		static Delegate GetGetDayListHandler ()
		{
			if (cb_getDayList == null)
				cb_getDayList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayList);
			return cb_getDayList;
		}

		/// <summary>
		/// Converts the managed DayList into a new local JNI reference to a java.util.List and
		/// hands it back to Java as the return value.
		/// </summary>
		static IntPtr n_GetDayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>.ToLocalJniHandle (__this.DayList);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel> DayList {
			[Register ("getDayList", "()Ljava/util/List;", "GetGetDayListHandler")]
			get {
				const string __id = "getDayList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the local reference returned by Java; the
					// null-forgiving operator only silences the compiler and does not check for
					// null.
					return global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityDayModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getEndDate;
		static Delegate GetGetEndDateHandler ()
		{
			if (cb_getEndDate == null)
				cb_getEndDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndDate);
			return cb_getEndDate;
		}

		static IntPtr n_GetEndDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local JNI reference to the Calendar that the managed EndDate gives back.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.EndDate);
		}

		public virtual unsafe global::Java.Util.Calendar EndDate {
			[Register ("getEndDate", "()Ljava/util/Calendar;", "GetGetEndDateHandler")]
			get {
				const string __id = "getEndDate.()Ljava/util/Calendar;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Calendar reference and takes ownership of the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isActivity;
		static Delegate GetIsActivityHandler ()
		{
			if (cb_isActivity == null)
				cb_isActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActivity);
			return cb_isActivity;
		}

		/// <summary>
		/// Bridges Java's isActivity, whose signature is ()Z, to the managed IsActivity.
		/// </summary>
		static bool n_IsActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsActivity;
		}

		public virtual unsafe bool IsActivity {
			[Register ("isActivity", "()Z", "GetIsActivityHandler")]
			get {
				const string __id = "isActivity.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getListActivity;
		static Delegate GetGetListActivityHandler ()
		{
			if (cb_getListActivity == null)
				cb_getListActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListActivity);
			return cb_getListActivity;
		}

		/// <summary>
		/// Converts the managed ListActivity, a list of boxed Java Integer values, into a
		/// java.util.List reference for Java.
		/// </summary>
		static IntPtr n_GetListActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.ListActivity);
		}

		/// <summary>
		/// Items are Java Integer objects and not managed ints, because the Java method returns a
		/// List of boxed values.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> ListActivity {
			[Register ("getListActivity", "()Ljava/util/List;", "GetGetListActivityHandler")]
			get {
				const string __id = "getListActivity.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getMaxStepCount;
		static Delegate GetGetMaxStepCountHandler ()
		{
			if (cb_getMaxStepCount == null)
				cb_getMaxStepCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxStepCount);
			return cb_getMaxStepCount;
		}

		/// <summary>
		/// Same route as n_GetAverageStepCount, for the long MaxStepCount.
		/// </summary>
		static long n_GetMaxStepCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxStepCount;
		}

		public virtual unsafe long MaxStepCount {
			[Register ("getMaxStepCount", "()J", "GetGetMaxStepCountHandler")]
			get {
				const string __id = "getMaxStepCount.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getMonth;
		static Delegate GetGetMonthHandler ()
		{
			if (cb_getMonth == null)
				cb_getMonth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMonth);
			return cb_getMonth;
		}

		static IntPtr n_GetMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Month);
		}

		/// <summary>
		/// Reads the Calendar that Java's getMonth returns; Month, StartDate and EndDate share the
		/// same conversion.
		/// </summary>
		public virtual unsafe global::Java.Util.Calendar Month {
			[Register ("getMonth", "()Ljava/util/Calendar;", "GetGetMonthHandler")]
			get {
				const string __id = "getMonth.()Ljava/util/Calendar;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStartDate;
		static Delegate GetGetStartDateHandler ()
		{
			if (cb_getStartDate == null)
				cb_getStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartDate);
			return cb_getStartDate;
		}

		static IntPtr n_GetStartDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.StartDate);
		}

		public virtual unsafe global::Java.Util.Calendar StartDate {
			[Register ("getStartDate", "()Ljava/util/Calendar;", "GetGetStartDateHandler")]
			get {
				const string __id = "getStartDate.()Ljava/util/Calendar;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStepCount;
		static Delegate GetGetStepCountHandler ()
		{
			if (cb_getStepCount == null)
				cb_getStepCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStepCount);
			return cb_getStepCount;
		}

		/// <summary>
		/// StepCount is an int here, whereas AverageStepCount and MaxStepCount are longs, which
		/// follows each Java getter's signature.
		/// </summary>
		static int n_GetStepCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StepCount;
		}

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
		}

		static Delegate cb_setActivityFlag_arrayZ;
		static Delegate GetSetActivityFlag_arrayZHandler ()
		{
			if (cb_setActivityFlag_arrayZ == null)
				cb_setActivityFlag_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActivityFlag_arrayZ);
			return cb_setActivityFlag_arrayZ;
		}

		/// <summary>
		/// Bridges Java's setActivityFlag(boolean[]) to the managed SetActivityFlag.
		/// </summary>
		static void n_SetActivityFlag_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model.ActivityMonthModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed bool array; the Java array reference stays
			// with the caller.
			bool[] p0 = (bool[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (bool));
			__this.SetActivityFlag (p0);
			// Writes the managed array back into the Java array after the call, so changes made by
			// a managed override reach the Java caller's array.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Passes a copy of p0 to Java's setActivityFlag and then copies any changes Java made back
		/// into p0.
		/// </summary>
		[Register ("setActivityFlag", "([Z)V", "GetSetActivityFlag_arrayZHandler")]
		public virtual unsafe void SetActivityFlag (bool[]? p0)
		{
			const string __id = "setActivityFlag.([Z)V";
			// Copies p0 into a new Java boolean array held as a local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy back and the release of the local reference both happen only when p0 is
				// not null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy back has finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every getter, the constructor, class_ref
		/// and the threshold properties resolve through this single table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/domain/model/ActivityMonthModel", typeof (ActivityMonthModel));
	}
}
