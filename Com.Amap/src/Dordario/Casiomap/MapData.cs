/*
 * Wraps a Java map-grid object and its time-zone lookup helpers for C#. The mark constants
 * classify grid cells. -1 is unknown and 0 is sea. By the names, 1 to 27 are whole-hour zones,
 * where mark = hour + 13, so MARK_TZ_N5 is 8 and MARK_TZ_0 is 13. 28 to 42 are half-hour and
 * quarter-hour zones, and 100 and 101 mark ground and a focused cell. Each instance property reads
 * or writes the live Java field through JNI on every access, so the Java object is the only store
 * of width, height, origin and grid bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Casiomap {

	/// <java-name>
	/// com/dordario/casiomap/MapData
	/// </java-name>
	[global::Android.Runtime.Register ("com/dordario/casiomap/MapData", DoNotGenerateAcw = true)]
	public class MapData : global::Java.Lang.Object {
		/// <java-name>
		/// MARK_UNKNOWN
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_UNKNOWN")]
		public const sbyte MarkUnknown = -1;
		/// <java-name>
		/// MARK_SEA
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_SEA")]
		public const sbyte MarkSea = 0;
		/// <java-name>
		/// MARK_TZ_N12
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N12")]
		public const sbyte MarkTzN12 = 1;
		/// <java-name>
		/// MARK_TZ_N11
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N11")]
		public const sbyte MarkTzN11 = 2;
		/// <java-name>
		/// MARK_TZ_N10
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N10")]
		public const sbyte MarkTzN10 = 3;
		/// <java-name>
		/// MARK_TZ_N9
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N9")]
		public const sbyte MarkTzN9 = 4;
		/// <java-name>
		/// MARK_TZ_N8
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N8")]
		public const sbyte MarkTzN8 = 5;
		/// <java-name>
		/// MARK_TZ_N7
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N7")]
		public const sbyte MarkTzN7 = 6;
		/// <java-name>
		/// MARK_TZ_N6
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N6")]
		public const sbyte MarkTzN6 = 7;
		/// <java-name>
		/// MARK_TZ_N5
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N5")]
		public const sbyte MarkTzN5 = 8;
		/// <java-name>
		/// MARK_TZ_N4
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N4")]
		public const sbyte MarkTzN4 = 9;
		/// <java-name>
		/// MARK_TZ_N3
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N3")]
		public const sbyte MarkTzN3 = 10;
		/// <java-name>
		/// MARK_TZ_N2
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N2")]
		public const sbyte MarkTzN2 = 11;
		/// <java-name>
		/// MARK_TZ_N1
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N1")]
		public const sbyte MarkTzN1 = 12;
		/// <java-name>
		/// MARK_TZ_0
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_0")]
		public const sbyte MarkTz0 = 13;
		/// <java-name>
		/// MARK_TZ_1
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_1")]
		public const sbyte MarkTz1 = 14;
		/// <java-name>
		/// MARK_TZ_2
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_2")]
		public const sbyte MarkTz2 = 15;
		/// <java-name>
		/// MARK_TZ_3
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_3")]
		public const sbyte MarkTz3 = 16;
		/// <java-name>
		/// MARK_TZ_4
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_4")]
		public const sbyte MarkTz4 = 17;
		/// <java-name>
		/// MARK_TZ_5
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_5")]
		public const sbyte MarkTz5 = 18;
		/// <java-name>
		/// MARK_TZ_6
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_6")]
		public const sbyte MarkTz6 = 19;
		/// <java-name>
		/// MARK_TZ_7
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_7")]
		public const sbyte MarkTz7 = 20;
		/// <java-name>
		/// MARK_TZ_8
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_8")]
		public const sbyte MarkTz8 = 21;
		/// <java-name>
		/// MARK_TZ_9
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_9")]
		public const sbyte MarkTz9 = 22;
		/// <java-name>
		/// MARK_TZ_10
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_10")]
		public const sbyte MarkTz10 = 23;
		/// <java-name>
		/// MARK_TZ_11
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_11")]
		public const sbyte MarkTz11 = 24;
		/// <java-name>
		/// MARK_TZ_12
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_12")]
		public const sbyte MarkTz12 = 25;
		/// <java-name>
		/// MARK_TZ_13
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_13")]
		public const sbyte MarkTz13 = 26;
		/// <java-name>
		/// MARK_TZ_14
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_14")]
		public const sbyte MarkTz14 = 27;
		/// <java-name>
		/// MARK_TZ_N9_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N9_H")]
		public const sbyte MarkTzN9H = 28;
		/// <java-name>
		/// MARK_TZ_N4_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N4_H")]
		public const sbyte MarkTzN4H = 29;
		/// <java-name>
		/// MARK_TZ_N3_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_N3_H")]
		public const sbyte MarkTzN3H = 30;
		/// <java-name>
		/// MARK_TZ_3_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_3_H")]
		public const sbyte MarkTz3H = 31;
		/// <java-name>
		/// MARK_TZ_4_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_4_H")]
		public const sbyte MarkTz4H = 32;
		/// <java-name>
		/// MARK_TZ_5_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_5_H")]
		public const sbyte MarkTz5H = 33;
		/// <java-name>
		/// MARK_TZ_5_3Q
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_5_3Q")]
		public const sbyte MarkTz53q = 34;
		/// <java-name>
		/// MARK_TZ_6_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_6_H")]
		public const sbyte MarkTz6H = 35;
		/// <java-name>
		/// MARK_TZ_8_3Q
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_8_3Q")]
		public const sbyte MarkTz83q = 36;
		/// <java-name>
		/// MARK_TZ_9_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_9_H")]
		public const sbyte MarkTz9H = 37;
		/// <java-name>
		/// MARK_TZ_10_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_10_H")]
		public const sbyte MarkTz10H = 38;
		/// <java-name>
		/// MARK_TZ_11_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_11_H")]
		public const sbyte MarkTz11H = 39;
		/// <java-name>
		/// MARK_TZ_12_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_12_H")]
		public const sbyte MarkTz12H = 40;
		/// <java-name>
		/// MARK_TZ_12_3Q
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_12_3Q")]
		public const sbyte MarkTz123q = 41;
		/// <java-name>
		/// MARK_TZ_8_H
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_TZ_8_H")]
		public const sbyte MarkTz8H = 42;
		/// <java-name>
		/// MARK_GROUND
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_GROUND")]
		public const sbyte MarkGround = 100;
		/// <java-name>
		/// MARK_FOCUSED
		/// </java-name>
		[global::Android.Runtime.Register ("MARK_FOCUSED")]
		public const sbyte MarkFocused = 101;
		/// <java-name>
		/// TIME_ZONE_MAP
		/// </java-name>
		[global::Android.Runtime.Register ("TIME_ZONE_MAP")]
		public static IDictionary TimeZoneMap {
			get {
				// The static map is fetched again on every read, and the descriptor ties it to a
				// java.util.Map field.
				var reference = _members.StaticFields.GetObjectValue ("TIME_ZONE_MAP.Ljava/util/Map;");
				// Returns a non-generic IDictionary wrapper over the Java map, and that wrapper
				// takes over the local reference.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The single member table for this class; every field, static and constructor lookup below
		/// goes through it by JNI name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/MapData", typeof (MapData));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <java-name>
		/// getTimezone
		/// </java-name>
		[global::Android.Runtime.Register ("getTimezone", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetTimezone (string str)
		{
			// Converts the managed string to a Java string local reference, which has to be
			// released once the call is done.
			IntPtr native_str = JNIEnv.NewString (str);
			// The try/finally makes sure the local reference is deleted even if the Java method
			// throws.
			try {
				// The stack-allocated argument block holds exactly the one String parameter that
				// the "(Ljava/lang/String;)I" signature expects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				// Returns whatever int the Java method computes; this wrapper adds no checking or
				// mapping of its own.
				return _members.StaticMethods.InvokeInt32Method ("getTimezone.(Ljava/lang/String;)I", __args);
			} finally {
				// Deleting the local reference here stops JNI local references from piling up when
				// this is called many times.
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		/// <java-name>
		/// getTimezoneString
		/// </java-name>
		[global::Android.Runtime.Register ("getTimezoneString", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetTimezoneString (int zone)
		{
			// The single int argument matches the "(I)Ljava/lang/String;" signature, so the zone
			// value is passed unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zone);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getTimezoneString.(I)Ljava/lang/String;", __args);
			// Converts the returned Java string to a managed string and releases its local
			// reference through TransferLocalRef.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// mHeight
		/// </java-name>
		[global::Android.Runtime.Register ("mHeight")]
		public int MHeight {
			// Reads the Java int field directly on each access, so values set from Java are seen
			// at once.
			get { return _members.InstanceFields.GetInt32Value ("mHeight.I", this); }
			set { _members.InstanceFields.SetValue ("mHeight.I", this, value); }
		}

		/// <java-name>
		/// mMap
		/// </java-name>
		[global::Android.Runtime.Register ("mMap")]
		public IList<byte> MMap {
			get {
				// Each read fetches the current Java byte[] stored in the field.
				var reference = _members.InstanceFields.GetObjectValue ("mMap.[B", this);
				// Java bytes are signed but the list is typed byte, so the same bits read as
				// unsigned. For example, MARK_UNKNOWN (-1) reads as 255, while marks 0 to 101 read
				// unchanged.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a Java byte array from the managed list and returns a local reference to
				// it.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// After the assignment the Java field holds its own reference to the array, so
					// the local one can be dropped safely.
					_members.InstanceFields.SetValue ("mMap.[B", this, new JniObjectReference (native_value));
				} finally {
					// The finally block releases the temporary local reference even if the field
					// write throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mOriginX
		/// </java-name>
		[global::Android.Runtime.Register ("mOriginX")]
		public int MOriginX {
			// Like the other int fields, this is read and written live on the Java object with no
			// managed copy kept.
			get { return _members.InstanceFields.GetInt32Value ("mOriginX.I", this); }
			set { _members.InstanceFields.SetValue ("mOriginX.I", this, value); }
		}

		/// <java-name>
		/// mOriginY
		/// </java-name>
		[global::Android.Runtime.Register ("mOriginY")]
		public int MOriginY {
			get { return _members.InstanceFields.GetInt32Value ("mOriginY.I", this); }
			set { _members.InstanceFields.SetValue ("mOriginY.I", this, value); }
		}

		/// <java-name>
		/// mWidth
		/// </java-name>
		[global::Android.Runtime.Register ("mWidth")]
		public int MWidth {
			get { return _members.InstanceFields.GetInt32Value ("mWidth.I", this); }
			set { _members.InstanceFields.SetValue ("mWidth.I", this, value); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java MapData that already exists, without calling the Java
		/// constructor.
		/// </summary>
		protected MapData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe MapData (int w, int h) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the Java object exists, so the constructor returns
			// without creating another.
			if (this.Handle != IntPtr.Zero)
				return;
			// The two ints, w first and h second, match the "(II)V" constructor signature, and
			// they are passed on unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (w);
			__args [1] = new JniArgumentValue (h);
			// Starts creating the Java object with the width and height arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			// Binds the new Java reference to this wrapper before construction finishes, so
			// FinishCreateInstance can pass this to the Java side.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The same argument block is passed again here, so it must still hold w and h in the
			// same order as at the start.
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}
	}
}
