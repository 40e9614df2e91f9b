using System;
using Android.Runtime;

namespace Com.Amap.Location.Offline
{
	/// <summary>
	/// <para>离线定位云端配置对象</para>
	/// </summary>
	/// <java-name>
	/// com/amap/location/offline/IOfflineCloudConfig
	/// </java-name>
	[Register ("com/amap/location/offline/IOfflineCloudConfig", "", "Com.Amap.Location.Offline.IOfflineCloudConfigInvoker")]
	public partial interface IOfflineCloudConfig : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Every property on this interface is get-only and maps to a Java getter; ClearAll is the
		/// only member that changes the configuration. The time comes back as a Java long.
		/// </summary>
		long ConfigTime {
			/// <summary>
			/// <para>获取云端配置时间</para>
			/// </summary>
			/// <returns>
			/// <para>long:配置时间</para>
			/// </returns>
			/// <java-name>
			/// getConfigTime
			/// </java-name>
			[Register ("getConfigTime", "()J", "GetGetConfigTimeHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")] get;
		}

		bool IsEnable {
			/// <summary>
			/// <para>是否离线定位服务可用</para>
			/// </summary>
			/// <returns>
			/// <para>boolean:是否离线定位服务可用</para>
			/// </returns>
			/// <java-name>
			/// isEnable
			/// </java-name>
			[Register ("isEnable", "()Z", "GetIsEnableHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")] get;
		}

		/// <summary>
		/// Despite the name, the SDK documents this value as a time limit measured in hours for
		/// uploads off WiFi, not as a count of requests.
		/// </summary>
		int MaxNonWifiRequestTimes {
			/// <summary>
			/// <para>获取非WiFi环境上传最大请求限制时长</para>
			/// </summary>
			/// <returns>
			/// <para>int:非WiFi环境最大上传请求限制时长，单位小时</para>
			/// </returns>
			/// <java-name>
			/// getMaxNonWifiRequestTimes
			/// </java-name>
			[Register ("getMaxNonWifiRequestTimes", "()I", "GetGetMaxNonWifiRequestTimesHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")] get;
		}

		/// <summary>
		/// Upper bound on the number of items sent in one upload request. Read it alongside
		/// MaxRequestTimes, which limits how many requests are allowed.
		/// </summary>
		int MaxNumPerRequest {
			/// <summary>
			/// <para>获取单次请求最大数量</para>
			/// </summary>
			/// <returns>
			/// <para>int:上传最大数量</para>
			/// </returns>
			/// <java-name>
			/// getMaxNumPerRequest
			/// </java-name>
			[Register ("getMaxNumPerRequest", "()I", "GetGetMaxNumPerRequestHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")] get;
		}

		int MaxRequestTimes {
			/// <summary>
			/// <para>获取最大请求次数</para>
			/// </summary>
			/// <returns>
			/// <para>int:允许最大请求次数</para>
			/// </returns>
			/// <java-name>
			/// getMaxRequestTimes
			/// </java-name>
			[Register ("getMaxRequestTimes", "()I", "GetGetMaxRequestTimesHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")] get;
		}

		/// <summary>
		/// Minimum number of usable WiFi networks the SDK treats as enough.
		/// </summary>
		int MinWifiNum {
			/// <summary>
			/// <para>获取可用WiFi最小阈值</para>
			/// </summary>
			/// <returns>
			/// <para>int:最小WiFi阈值</para>
			/// </returns>
			/// <java-name>
			/// getMinWifiNum
			/// </java-name>
			[Register ("getMinWifiNum", "()I", "GetGetMinWifiNumHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")] get;
		}

		/// <summary>
		/// Bound to getNeedFirstDownload rather than an isX getter, so the Register signature must
		/// keep that Java name.
		/// </summary>
		bool NeedFirstDownload {
			/// <summary>
			/// <para>是否需要首次下载</para>
			/// </summary>
			/// <returns>
			/// <para>boolean:是否首次下载</para>
			/// </returns>
			/// <java-name>
			/// getNeedFirstDownload
			/// </java-name>
			[Register ("getNeedFirstDownload", "()Z", "GetGetNeedFirstDownloadHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")] get;
		}

		/// <summary>
		/// Count that triggers training in the SDK. Like the other limits here, it is an int read
		/// from the cloud configuration and cannot be set from this side.
		/// </summary>
		int TrainingThreshold {
			/// <summary>
			/// <para>获取触发训练阈值</para>
			/// </summary>
			/// <returns>
			/// <para>int:触发训练阈值</para>
			/// </returns>
			/// <java-name>
			/// getTrainingThreshold
			/// </java-name>
			[Register ("getTrainingThreshold", "()I", "GetGetTrainingThresholdHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")] get;
		}

		/// <summary>
		/// <para>清除云端配置</para>
		/// </summary>
		/// <returns>
		/// <para>boolean:清除是否成功</para>
		/// </returns>
		/// <java-name>
		/// clearAll
		/// </java-name>
		[Register ("clearAll", "()Z", "GetClearAllHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")]
		bool ClearAll ();

		/// <summary>
		/// <para>获取允许的数据源列表</para>
		/// </summary>
		/// <returns>
		/// <para>String[]:允许的数据源列表</para>
		/// </returns>
		/// <java-name>
		/// getContentProviderList
		/// </java-name>
		[Register ("getContentProviderList", "()[Ljava/lang/String;", "GetGetContentProviderListHandler:Com.Amap.Location.Offline.IOfflineCloudConfigInvoker, ObtaRel.Droid")]
		string [] GetContentProviderList ();

	}
}
