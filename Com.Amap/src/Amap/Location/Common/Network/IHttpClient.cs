using Android.Runtime;

namespace Com.Amap.Location.Common.Network
{
	/// <summary>
	/// <para>Http接口服务</para>
	/// </summary>
	/// <java-name>
	/// com/amap/location/common/network/IHttpClient
	/// </java-name>
	[Register ("com/amap/location/common/network/IHttpClient", "", "Com.Amap.Location.Common.Network.IHttpClientInvoker")]
	public partial interface IHttpClient : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// <para>发送Http请求</para>
		/// </summary>
		/// <returns>
		/// <para>HttpResponse:请求响应对象</para>
		/// </returns>
		/// <java-name>
		/// post
		/// </java-name>
		[Register ("post", "(Lcom/amap/location/common/network/HttpRequest;)Lcom/amap/location/common/network/HttpResponse;", "GetPost_Lcom_amap_location_common_network_HttpRequest_Handler:Com.Amap.Location.Common.Network.IHttpClientInvoker, ObtaRel.Droid")]
		global::Com.Amap.Location.Common.Network.HttpResponse Post (global::Com.Amap.Location.Common.Network.HttpRequest p0);

	}
}
