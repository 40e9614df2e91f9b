/*
 * Managed view of a Java callback interface through which a search-map presenter reports
 * suggestion results, errors and the outcome of a search. Each Register attribute pairs a Java
 * method name with its JNI signature and names the invoker handler that sends Java calls into the
 * C# implementation.
 */
using Android.Runtime;
using Java.Lang;
using Java.Util;
using System;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stampdetail/StampDetailSearchMapViewOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutputInvoker")]
    public partial interface IStampDetailSearchMapViewOutput : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// java.util.List surfaces here as a non-generic IList, so an implementer must cast each
        /// element itself.
        /// </summary>
        [global::Android.Runtime.Register("setLocatorSuggestionResults", "(Ljava/util/List;)V", "GetSetLocatorSuggestionResults_Ljava_util_List_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetLocatorSuggestionResults(global::System.Collections.IList p0);

        [global::Android.Runtime.Register("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void OnError(global::Java.Lang.Throwable p0);

        /// <summary>
        /// The signature ()V means no arguments and no return value; the Java name is kept exactly
        /// as spelled because the JNI lookup matches it character for character.
        /// </summary>
        [global::Android.Runtime.Register("searchPreEcecute", "()V", "GetSearchPreEcecuteHandler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SearchPreEcecute();

        /// <summary>
        /// The descriptor (ZLjava/lang/String;)V is a Java boolean followed by a String, returning
        /// void; the managed parameters must stay in that order.
        /// </summary>
        [global::Android.Runtime.Register("searchResult", "(ZLjava/lang/String;)V", "GetSearchResult_ZLjava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void SearchResult(bool p0, string p1);
    }
}
