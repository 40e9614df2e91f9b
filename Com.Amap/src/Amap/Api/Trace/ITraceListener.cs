using System;
using Android.Runtime;

namespace Com.Amap.Api.Trace
{
	/// <summary>
	/// 轨迹纠偏查询回调接口。
	/// </summary>
	/// <since version="3.5.1">
	/// <java-name>
	/// com/amap/api/trace/TraceListener
	/// </java-name>
	[Register ("com/amap/api/trace/TraceListener", "", "Com.Amap.Api.Trace.ITraceListenerInvoker")]
	public partial interface ITraceListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// <para>轨迹纠偏结果，通过该方法回掉给用户。</para>
		/// </summary>
		/// <java-name>
		/// onFinished
		/// </java-name>
		[Register ("onFinished", "(ILjava/util/List;II)V", "GetOnFinished_ILjava_util_List_IIHandler:Com.Amap.Api.Trace.ITraceListenerInvoker, ObtaRel.Droid")]
		void OnFinished (int p0, global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> p1, int p2, int p3);

		/// <summary>
		/// <para>纠偏回调失败接口。</para>
		/// </summary>
		/// <java-name>
		/// onRequestFailed
		/// </java-name>
		[Register ("onRequestFailed", "(ILjava/lang/String;)V", "GetOnRequestFailed_ILjava_lang_String_Handler:Com.Amap.Api.Trace.ITraceListenerInvoker, ObtaRel.Droid")]
		void OnRequestFailed (int p0, string p1);

		/// <summary>
		/// <para>正在进行轨迹纠偏回调接口.当整条轨迹过长时，回调该方法返回已经纠偏的轨迹，直到全部做完调用onFinished方法。</para>
		/// </summary>
		/// <java-name>
		/// onTraceProcessing
		/// </java-name>
		[Register ("onTraceProcessing", "(IILjava/util/List;)V", "GetOnTraceProcessing_IILjava_util_List_Handler:Com.Amap.Api.Trace.ITraceListenerInvoker, ObtaRel.Droid")]
		void OnTraceProcessing (int p0, int p1, global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> p2);

	}
}
