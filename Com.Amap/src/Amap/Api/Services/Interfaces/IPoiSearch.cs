/*
 * Binds the Java POI search interface to C# so that managed code can drive a Java search object
 * through its JNI peer. The Register attributes map each member to a Java method by name and JNI
 * signature, and name the invoker type that handles calls coming in from Java. SearchPOI and
 * SearchPOIAsyn take no arguments, so the query, bound and language they use are the ones already
 * held by the Java object through the three properties. SearchPOI returns a PoiResult from the
 * call itself. The void Asyn methods return nothing from the call, which leaves the listener
 * passed to SetOnPoiSearchListener as this interface's only route for their results.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']"
	[Register ("com/amap/api/services/interfaces/IPoiSearch", "", "Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker")]
	public interface IPoiSearch : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The getter maps to getBound and the setter to setBound. The "$" in the JNI type
		/// PoiSearch$SearchBound marks a nested Java class, which is why the C# type is the nested
		/// PoiSearch.SearchBound. Setting it changes the bound that later argument-free searches
		/// use.
		/// </summary>
		global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Bound {
			// Metadata.xml XPath method
			// reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='getBound' and count(parameter)=0]"
			[Register ("getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "GetGetBoundHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
			get;
			// Metadata.xml XPath method
			// reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='setBound' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.SearchBound']]"
			[Register ("setBound", "(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V", "GetSetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
			set;
		}

		/// <summary>
		/// The language the Java object holds is a plain Java string, and it crosses JNI as a C#
		/// string in both directions. It maps to the getLanguage and setLanguage pair.
		/// </summary>
		string Language {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='getLanguage' and count(parameter)=0]"
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
			get;
			// The signature (Ljava/lang/String;)V means setLanguage takes one string and returns
			// nothing. The connector names the handler on IPoiSearchInvoker that receives the
			// call.
			[Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
			set;
		}

		/// <summary>
		/// The getter maps to getQuery and the setter to setQuery, both typed as the nested Java
		/// class PoiSearch$Query. This is the query that SearchPOI and SearchPOIAsyn run, because
		/// neither method takes one as an argument.
		/// </summary>
		global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query Query {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='getQuery' and count(parameter)=0]"
			[Register ("getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='setQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.Query']]"
			[Register ("setQuery", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", "GetSetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='searchPOI' and count(parameter)=0]"
		[Register ("searchPOI", "()Lcom/amap/api/services/poisearch/PoiResult;", "GetSearchPOIHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Poisearch.PoiResult SearchPOI ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='searchPOIAsyn' and count(parameter)=0]"
		[Register ("searchPOIAsyn", "()V", "GetSearchPOIAsynHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
		void SearchPOIAsyn ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='searchPOIId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("searchPOIId", "(Ljava/lang/String;)Lcom/amap/api/services/core/PoiItem;", "GetSearchPOIId_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
		global::Com.Amap.Api.Services.Core.PoiItem SearchPOIId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='searchPOIIdAsyn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("searchPOIIdAsyn", "(Ljava/lang/String;)V", "GetSearchPOIIdAsyn_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
		void SearchPOIIdAsyn (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IPoiSearch']/method[@name='setOnPoiSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.poisearch.PoiSearch.OnPoiSearchListener']]"
		[Register ("setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V", "GetSetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, ObtaRel.Droid")]
		void SetOnPoiSearchListener (global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p0);

	}
}
