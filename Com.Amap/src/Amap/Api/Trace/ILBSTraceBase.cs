using Android.Runtime;

namespace Com.Amap.Api.Trace
{
	/// <summary>
	/// <para>轨迹服务实现接口类。</para>
	/// </summary>
	/// <since version="3.5.1">
	/// <java-name>
	/// com/amap/api/trace/LBSTraceBase
	/// </java-name>
	[Register ("com/amap/api/trace/LBSTraceBase", "", "Com.Amap.Api.Trace.ILBSTraceBaseInvoker")]
	public partial interface ILBSTraceBase : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// <para>销毁。</para>
		/// </summary>
		/// <java-name>
		/// destroy
		/// </java-name>
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, ObtaRel.Droid")]
		void Destroy ();

		/// <summary>
		/// <para>纠偏查询接口  （注：返回结果将在数据上传成功后一段时间内请求。）</para>
		/// </summary>
		/// <java-name>
		/// queryProcessedTrace
		/// </java-name>
		[Register ("queryProcessedTrace", "(ILjava/util/List;ILcom/amap/api/trace/TraceListener;)V", "GetQueryProcessedTrace_ILjava_util_List_ILcom_amap_api_trace_TraceListener_Handler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, ObtaRel.Droid")]
		void QueryProcessedTrace (int p0, global::System.Collections.Generic.IList<global::Com.Amap.Api.Trace.TraceLocation> p1, int p2, global::Com.Amap.Api.Trace.ITraceListener p3);

		/// <summary>
		/// <para>设置定位间隔时间。</para>
		/// </summary>
		/// <java-name>
		/// setLocationInterval
		/// </java-name>
		[Register ("setLocationInterval", "(J)V", "GetSetLocationInterval_JHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, ObtaRel.Droid")]
		void SetLocationInterval (long p0);

		/// <summary>
		/// <para>设置服务状态回调间隔时间。</para>
		/// </summary>
		/// <java-name>
		/// setTraceStatusInterval
		/// </java-name>
		[Register ("setTraceStatusInterval", "(I)V", "GetSetTraceStatusInterval_IHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, ObtaRel.Droid")]
		void SetTraceStatusInterval (int p0);

		/// <summary>
		/// <para>开始轨迹服务。</para>
		/// </summary>
		/// <java-name>
		/// startTrace
		/// </java-name>
		[Register ("startTrace", "(Lcom/amap/api/trace/TraceStatusListener;)V", "GetStartTrace_Lcom_amap_api_trace_TraceStatusListener_Handler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, ObtaRel.Droid")]
		void StartTrace (global::Com.Amap.Api.Trace.ITraceStatusListener p0);

		/// <summary>
		/// <para>停止轨迹服务。</para>
		/// </summary>
		/// <java-name>
		/// stopTrace
		/// </java-name>
		[Register ("stopTrace", "()V", "GetStopTraceHandler:Com.Amap.Api.Trace.ILBSTraceBaseInvoker, ObtaRel.Droid")]
		void StopTrace ();

	}
}
