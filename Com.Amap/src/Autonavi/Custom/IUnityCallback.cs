/*
 * Exposes a Java callback interface to .NET with two methods, UnityRenderEvent and
 * UnitySetGraphicsDevice. Each is registered with signature (I)V, taking one Java int and
 * returning nothing, and its connector points at IUnityCallbackInvoker in ObtaRel.Droid.
 */
namespace Com.Autonavi.Custom {
	/// <summary>
	/// The invoker type named here wraps a Java object that implements this interface so managed
	/// code can call it.
	/// </summary>
	[global::Android.Runtime.Register ("com/autonavi/custom/IUnityCallback", "", "Com.Autonavi.Custom.IUnityCallbackInvoker")]
	public interface IUnityCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.custom']/interface[@name='IUnityCallback']/method[@name='UnityRenderEvent' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("UnityRenderEvent", "(I)V", "GetUnityRenderEvent_IHandler:Com.Autonavi.Custom.IUnityCallbackInvoker, ObtaRel.Droid")]
		void UnityRenderEvent (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.custom']/interface[@name='IUnityCallback']/method[@name='UnitySetGraphicsDevice' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("UnitySetGraphicsDevice", "(I)V", "GetUnitySetGraphicsDevice_IHandler:Com.Autonavi.Custom.IUnityCallbackInvoker, ObtaRel.Droid")]
		void UnitySetGraphicsDevice (int p0);

}
}
