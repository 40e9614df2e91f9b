using System;
using Android.Runtime;

namespace Com.Amap.Api.Trace
{
	/// <summary>
	/// 轨迹服务状态回调定义接口。
	/// </summary>
	/// <since version="3.5.1">
	/// <java-name>
	/// com/amap/api/trace/TraceStatusListener
	/// </java-name>
	[Register ("com/amap/api/trace/TraceStatusListener", "", "Com.Amap.Api.Trace.ITraceStatusListenerInvoker")]
	public partial interface ITraceStatusListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// <para>定位信息获取和状态信息获取回调。</para>
		/// </summary>
		/// <java-name>
		/// onTraceStatus
		/// </java-name>
		[Register ("onTraceStatus", "(Ljava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnTraceStatus_Ljava_util_List_Ljava_util_List_Ljava_lang_String_Handler:Com.Amap.Api.Trace.ITraceStatusListenerInvoker, ObtaRel.Droid")]
		void OnTraceStatus (global::System.Collections.Generic.IList<global::Com.Amap.Api.Trace.TraceLocation> p0, global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> p1, string p2);

	}
}
