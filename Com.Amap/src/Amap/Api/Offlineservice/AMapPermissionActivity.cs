/*
 * Exposes a Java activity class to .NET so managed code can create it, subclass it, and read or
 * write its protected permission array. A static member table bound to the Java class name backs
 * the field access and the constructor, and the threshold overrides report that same class and
 * type to the runtime. Instances come either from the parameterless constructor, which creates the
 * Java object, or from the handle constructor, which wraps one that already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
namespace Com.Amap.Api.Offlineservice
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.offlineservice']/class[@name='AMapPermissionActivity']"
	[global::Android.Runtime.Register ("com/amap/api/offlineservice/AMapPermissionActivity", DoNotGenerateAcw=true)]
	public class AMapPermissionActivity : global::Android.App.Activity {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/offlineservice/AMapPermissionActivity", typeof (AMapPermissionActivity));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.offlineservice']/class[@name='AMapPermissionActivity']/field[@name='needPermissions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("needPermissions")]
		protected unsafe global::System.Collections.Generic.IList<string> NeedPermissions {
			get {
				// Reads the String[] field by name and JNI type, then wraps the returned local
				// reference. TransferLocalRef hands that reference to the wrapper, so the getter
				// does not leak it.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.InstanceFields.GetObjectValue ("needPermissions.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The array is built as a local reference only for the field store. The field
				// keeps its own reference, so the finally block can delete this one even when
				// SetValue throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("needPermissions.[Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		protected AMapPermissionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.offlineservice']/class[@name='AMapPermissionActivity']/constructor[@name='AMapPermissionActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AMapPermissionActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
