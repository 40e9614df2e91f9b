/*
 * Wraps a Java tile class so that managed code can create instances, read and write two of its
 * instance fields, and call its static obtain factory and its recycle method. Every member goes
 * through the static _members table, which addresses Java fields and methods by name plus a JNI
 * signature string. Strings sent to Java become local references, and these are freed in finally
 * blocks once the JNI call returns. Recycle is registered with a handler, so a managed subclass
 * that overrides it also receives calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap.Maploader {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.ae.gmap.maploader']/class[@name='ProcessingTile']"
	[global::Android.Runtime.Register ("com/autonavi/ae/gmap/maploader/ProcessingTile", DoNotGenerateAcw=true)]
	public class ProcessingTile : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.ae.gmap.maploader']/class[@name='ProcessingTile']/field[@name='mCreateTime']"
		[Register ("mCreateTime")]
		public long MCreateTime {
			// Reads the Java long field. The .J suffix is the JNI signature for long, so the
			// lookup fails if the Java field's name or type differs.
			get {
				return _members.InstanceFields.GetInt64Value ("mCreateTime.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mCreateTime.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.ae.gmap.maploader']/class[@name='ProcessingTile']/field[@name='mKeyName']"
		[Register ("mKeyName")]
		public string MKeyName {
			get {
				// The field value arrives as a local reference. GetString takes ownership of it
				// and frees it after copying the text.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mKeyName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java field holds its own reference to the string, so the local reference can
				// be deleted in finally even when SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mKeyName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class taken from _members and shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected ProcessingTile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.ae.gmap.maploader']/class[@name='ProcessingTile']/constructor[@name='ProcessingTile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ProcessingTile (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already attached, so construction stops
			// here rather than making a second one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passing GetType() lets a managed subclass have its own Java type allocated. The
				// handle is attached before FinishCreateInstance runs the Java constructor, so
				// calls made back into managed code during that constructor can find this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.maploader']/class[@name='ProcessingTile']/method[@name='obtain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("obtain", "(Ljava/lang/String;)Lcom/autonavi/ae/gmap/maploader/ProcessingTile;", "")]
		public static unsafe global::Com.Autonavi.AE.Gmap.Maploader.ProcessingTile Obtain (string p0)
		{
			// Calls the Java static obtain with the converted string. GetObject takes over the
			// returned local reference and may return an existing managed wrapper for the same
			// Java object.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("obtain.(Ljava/lang/String;)Lcom/autonavi/ae/gmap/maploader/ProcessingTile;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Maploader.ProcessingTile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Created once and reused whenever Java calls recycle on an object that has a managed
		/// peer.
		/// </summary>
		static Delegate cb_recycle;
#pragma warning disable 0169
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle;
		}

		/// <summary>
		/// Resolves the managed object without taking the caller's reference and calls Recycle on
		/// it, which reaches a managed override if one exists.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.Maploader.ProcessingTile __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Maploader.ProcessingTile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.maploader']/class[@name='ProcessingTile']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			// Invokes the Java recycle method by name and signature, with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("recycle.()V", this, null);
		}

		/// <summary>
		/// Binds this wrapper to the Java class name. It supplies the field accessors, constructors
		/// and method invokers used above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/autonavi/ae/gmap/maploader/ProcessingTile", typeof (ProcessingTile));
	}
}
