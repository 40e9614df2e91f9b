using Android.Runtime;

namespace Com.Amap.Api.Services.Nearby
{
	/// <summary>
	/// 调用接口UploadNearbyInfoAuto接口时，会通过回调该接口进行回调，可以通过该回调获取要上传周边信息。<br>该接口中getInfo()方法会被SDK在上传时通过回调get到，由于回调产生在子线程，需要同步填充信息内容，建议调用前完成信息内存结果的获取工作</br>
	/// </summary>
	/// <java-name>
	/// com/amap/api/services/nearby/UploadInfoCallback
	/// </java-name>
	[Register ("com/amap/api/services/nearby/UploadInfoCallback", "", "Com.Amap.Api.Services.Nearby.IUploadInfoCallbackInvoker")]
	public partial interface IUploadInfoCallback : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// OnUploadInfoCallback
		/// </java-name>
		[Register ("OnUploadInfoCallback", "()Lcom/amap/api/services/nearby/UploadInfo;", "GetOnUploadInfoCallbackHandler:Com.Amap.Api.Services.Nearby.IUploadInfoCallbackInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Nearby.UploadInfo OnUploadInfoCallback ();

	}
}
