/*
 * Wraps a JNI handle to a Java object of this abstract class so managed code can call it,
 * forwarding each abstract method through the shared peer member table to the Java implementation.
 */
using System;

namespace Com.Amap.Location.Common.Database
{
	[Android.Runtime.Register ("com/amap/location/common/database/AbstractContentProvider", DoNotGenerateAcw = true)]
	internal class AbstractContentProviderInvoker : AbstractContentProvider
	{
		/// <summary>
		/// One table per type, keyed by the Java class path, serves both the method lookups and the
		/// reported peer type.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/amap/location/common/database/AbstractContentProvider", typeof (AbstractContentProviderInvoker));

		public AbstractContentProviderInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Android.Runtime.Register ("a", "()Ljava/lang/String;", "GetAHandler")]
		public override unsafe string A() {
			// TransferLocalRef lets GetString take over and release the local reference returned
			// by the Java call once converted.
			string rv = Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod("a.()Ljava/lang/String;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return rv;
		}

		[Android.Runtime.Register ("b", "()V", "GetBHandler")]
		protected override unsafe void B() {
			// Lookup uses the JNI name plus signature string; null passes no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("b.()V", this, null);
		}
	}
}
