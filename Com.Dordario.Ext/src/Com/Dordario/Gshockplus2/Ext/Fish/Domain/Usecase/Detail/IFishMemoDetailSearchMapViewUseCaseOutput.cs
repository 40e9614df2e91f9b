using System;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail
{
	/// <summary>
	/// FishMemoDetailSearchMapViewUseCaseOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/fish/domain/usecase/detail/FishMemoDetailSearchMapViewUseCaseOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailSearchMapViewUseCaseOutputInvoker")]
	public interface IFishMemoDetailSearchMapViewUseCaseOutput : IJavaObject
	{
		/// <summary>
		/// Called when [error].
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailSearchMapViewUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void OnError(Java.Lang.Throwable p0);

		/// <summary>
		/// Searchs the pre ececute.
		/// </summary>
		[Register ("searchPreEcecute", "()V", "GetSearchPreEcecuteHandler:Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailSearchMapViewUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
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
		[Register ("searchResult", "(ZLjava/lang/String;)V", "GetSearchResult_ZLjava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailSearchMapViewUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SearchResult(bool p0, string p1);

		/// <summary>
		/// Sets the locator suggestion results.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setLocatorSuggestionResults", "(Ljava/util/List;)V", "GetSetLocatorSuggestionResults_Ljava_util_List_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Detail.IFishMemoDetailSearchMapViewUseCaseOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetLocatorSuggestionResults(System.Collections.IList p0);
	}
}
