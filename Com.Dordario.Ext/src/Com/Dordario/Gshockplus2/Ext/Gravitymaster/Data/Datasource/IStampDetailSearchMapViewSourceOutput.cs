using System;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource
{
	/// <summary>
	/// StampDetailSearchMapViewSourceOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/StampDetailSearchMapViewSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IStampDetailSearchMapViewSourceOutputInvoker")]
	public interface IStampDetailSearchMapViewSourceOutput : IJavaObject
	{
		/// <summary>
		/// Displaies the search result.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		/// <param name='p1'>
		/// P1.
		/// </param>
		/// <param name='p2'>
		/// P2.
		/// </param>
		[Register ("displaySearchResult", "(DDLjava/lang/String;)V", "GetDisplaySearchResult_DDLjava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IStampDetailSearchMapViewSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void DisplaySearchResult(double p0, double p1, string p2);

		/// <summary>
		/// Raises the error event.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IStampDetailSearchMapViewSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void OnError(Java.Lang.Throwable p0);

		/// <summary>
		/// Searchs the pre ececute.
		/// </summary>
		[Register ("searchPreEcecute", "()V", "GetSearchPreEcecuteHandler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IStampDetailSearchMapViewSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SearchPreEcecute();

		/// <summary>
		/// Searchs the result.
		/// </summary>
		/// <param name='p0'>
		/// If set to <c>true</c> p0.
		/// </param>
		/// <param name='p1'>
		/// P1.
		/// </param>
		[Register ("searchResult", "(ZLjava/lang/String;)V", "GetSearchResult_ZLjava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IStampDetailSearchMapViewSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SearchResult(bool p0, string p1);

		/// <summary>
		/// Sets the locator suggestion results.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setLocatorSuggestionResults", "(Ljava/util/List;)V", "GetSetLocatorSuggestionResults_Ljava_util_List_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IStampDetailSearchMapViewSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetLocatorSuggestionResults(System.Collections.IList p0);
	}
}
