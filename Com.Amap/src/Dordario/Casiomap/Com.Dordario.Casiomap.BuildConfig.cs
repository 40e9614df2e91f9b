/*
 * Binds a Java build-configuration class to a managed peer so C# code can read its build constants
 * and create instances. The constants are C# compile-time values, so reading them never crosses
 * into Java. Every peer lookup and the constructor go through the one static _members table. The
 * public constructor builds the Java object in a fixed order: start creation, take the handle,
 * then finish.
 */
using System;
using Android.Runtime;


namespace Com.Dordario.Casiomap
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='BuildConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/dordario/casiomap/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI class handle held by _members, the same value ThresholdClass reports.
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that handle.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Keyed by the JNI class name, so all peer properties resolve against that Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/dordario/casiomap/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.RegisterAttribute ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.dordario.casiomap";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.casiomap']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero here only if it was already set during base construction, and then
			// no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Starts creating the Java object for the runtime type with the no-argument "()V"
				// signature.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Takes ownership of the local reference so this wrapper manages it from now on.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle, since it completes creation on the object that the handle
				// now refers to.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

	}
}
