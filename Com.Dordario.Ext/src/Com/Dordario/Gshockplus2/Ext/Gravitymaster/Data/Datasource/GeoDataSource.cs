/*
 * Wraps a Java class whose working members are static. The two GetGeoData overloads and
 * SyncHttpRequestLatLng call Java static methods directly through _members.StaticMethods, so they
 * need no instance. Because they are not virtual, they have no handler or n_ callback and cannot
 * be overridden from C#. Both GetGeoData overloads return void and hand Java an
 * IGeoDataSourceOutput object as its JNI handle. SyncHttpRequestLatLng takes two doubles and
 * returns a Java string converted to a C# string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='GeoDataSource']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/GeoDataSource", DoNotGenerateAcw=true)]
	public class GeoDataSource : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this Java type; it hides the inherited one so static calls resolve
		/// against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GeoDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Per-class cache of method IDs; the static calls below look up their targets in it by the
		/// exact name-and-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/GeoDataSource", typeof (GeoDataSource));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='GeoDataSource']/constructor[@name='GeoDataSource' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GeoDataSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get its own Java class instead of this one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='GeoDataSource']/method[@name='getGeoData' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.gravitymaster.data.datasource.GeoDataSourceOutput']]"
		[Register ("getGeoData", "(Lcom/dordario/gshockplus2/ext/gravitymaster/data/datasource/GeoDataSourceOutput;)V", "")]
		public static unsafe void GetGeoData (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IGeoDataSourceOutput? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null output object is sent as a zero handle, which Java receives as null;
				// otherwise p0 is cast to Java.Lang.Object to reach its handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getGeoData.(Lcom/dordario/gshockplus2/ext/gravitymaster/data/datasource/GeoDataSourceOutput;)V", __args);
			} finally {
				// KeepAlive stops the garbage collector from finalizing p0, and so releasing its
				// handle, while Java may still be using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='GeoDataSource']/method[@name='getGeoData' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='com.dordario.gshockplus2.ext.gravitymaster.data.datasource.GeoDataSourceOutput']]"
		[Register ("getGeoData", "(DDLcom/dordario/gshockplus2/ext/gravitymaster/data/datasource/GeoDataSourceOutput;)V", "")]
		public static unsafe void GetGeoData (double p0, double p1, global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IGeoDataSourceOutput? p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Order must match the (DDL...)V signature: the two doubles p0 and p1 first, then
				// the output object.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getGeoData.(DDLcom/dordario/gshockplus2/ext/gravitymaster/data/datasource/GeoDataSourceOutput;)V", __args);
			} finally {
				// Keeps p2 reachable until after the Java call, for the same reason as the
				// single-argument overload.
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='GeoDataSource']/method[@name='syncHttpRequestLatLng' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("syncHttpRequestLatLng", "(DD)Ljava/lang/String;", "")]
		public static unsafe string? SyncHttpRequestLatLng (double p0, double p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Static call with two double arguments and an object result, returned as a JNI
				// local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("syncHttpRequestLatLng.(DD)Ljava/lang/String;", __args);
				// TransferLocalRef converts the string and releases the local reference; a null
				// Java result becomes a C# null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
