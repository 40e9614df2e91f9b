/*
 * Binds a Java weather search interface to C#, where each Register attribute ties a member to its
 * Java method name and JNI signature and routes calls through IWeatherSearchInvoker.
 * SearchWeatherAsyn takes no arguments and returns nothing, so a caller sets Query and registers a
 * listener through SetOnWeatherSearchListener before starting a search.
 */
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces
{
	/// <summary>
	/// 天气查询API接口定义
	/// </summary>
	/// <since version="3.4.0">
	/// <java-name>
	/// com/amap/api/services/interfaces/IWeatherSearch
	/// </java-name>
	[Register ("com/amap/api/services/interfaces/IWeatherSearch", "", "Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker")]
	public partial interface IWeatherSearch : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Joins the Java getQuery and setQuery methods into one C# property, so reading and
		/// assigning it each cross into Java.
		/// </summary>
		global::Com.Amap.Api.Services.Weather.WeatherSearchQuery Query {
			/// <java-name>
			/// getQuery
			/// </java-name>
			[Register ("getQuery", "()Lcom/amap/api/services/weather/WeatherSearchQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, ObtaRel.Droid")] get;
			/// <java-name>
			/// setQuery
			/// </java-name>
			[Register ("setQuery", "(Lcom/amap/api/services/weather/WeatherSearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_Handler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, ObtaRel.Droid")] set;
		}

		/// <java-name>
		/// searchWeatherAsyn
		/// </java-name>
		[Register ("searchWeatherAsyn", "()V", "GetSearchWeatherAsynHandler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, ObtaRel.Droid")]
		void SearchWeatherAsyn ();

		/// <java-name>
		/// setOnWeatherSearchListener
		/// </java-name>
		[Register ("setOnWeatherSearchListener", "(Lcom/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener;)V", "GetSetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IWeatherSearchInvoker, ObtaRel.Droid")]
		void SetOnWeatherSearchListener (global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener p0);

	}
}
