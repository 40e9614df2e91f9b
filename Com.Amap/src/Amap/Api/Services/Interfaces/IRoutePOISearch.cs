/*
 * Binds the Java route POI search interface to C#, with each member tied by a Register attribute
 * to a Java method name and JNI signature. The attributes also name IRoutePOISearchInvoker as the
 * type that carries calls across. SearchRoutePOI returns a RoutePOISearchResult from the call
 * itself. SearchRoutePOIAsyn returns void, so only the listener set through
 * SetRoutePOISearchListener can hand its outcome back. Neither search method takes arguments, so
 * both run the query held through the Query property.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']"
	[Register ("com/amap/api/services/interfaces/IRoutePOISearch", "", "Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker")]
	public interface IRoutePOISearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']/method[@name='searchRoutePOI' and count(parameter)=0]"
		[Register ("searchRoutePOI", "()Lcom/amap/api/services/routepoisearch/RoutePOISearchResult;", "GetSearchRoutePOIHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchResult SearchRoutePOI ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']/method[@name='searchRoutePOIAsyn' and count(parameter)=0]"
		[Register ("searchRoutePOIAsyn", "()V", "GetSearchRoutePOIAsynHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, ObtaRel.Droid")]
		void SearchRoutePOIAsyn ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']/method[@name='setRoutePOISearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.routepoisearch.RoutePOISearch.OnRoutePOISearchListener']]"
		[Register ("setRoutePOISearchListener", "(Lcom/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener;)V", "GetSetRoutePOISearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, ObtaRel.Droid")]
		void SetRoutePOISearchListener (global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearch.IOnRoutePOISearchListener p0);

		/// <summary>
		/// The getter maps to getQuery and the setter to setQuery. Both use RoutePOISearchQuery, a
		/// top-level Java class, unlike the nested query type in the POI search binding. Set it
		/// before calling either search method, because neither one is passed a query.
		/// </summary>
		global::Com.Amap.Api.Services.Routepoisearch.RoutePOISearchQuery Query {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']/method[@name='getQuery' and count(parameter)=0]"
			[Register ("getQuery", "()Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, ObtaRel.Droid")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IRoutePOISearch']/method[@name='setQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.routepoisearch.RoutePOISearchQuery']]"
			[Register ("setQuery", "(Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_Handler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, ObtaRel.Droid")]
			set;
		}
	}
}
