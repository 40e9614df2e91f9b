/*
 * Binds OkHttp's CookieJar: cookies are read for each outgoing URL and offered for storage from
 * each response, with both lists marshalled as typed Cookie lists.
 */
using Android.Runtime;
using System.Collections.Generic;

namespace Okhttp3
{
    [global::Android.Runtime.Register("okhttp3/CookieJar", "", "Okhttp3.ICookieJarInvoker")]
    public partial interface ICookieJar : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// In OkHttp, returning an empty list attaches no cookies to the request.
        /// </summary>
        [global::Android.Runtime.Register("loadForRequest", "(Lokhttp3/HttpUrl;)Ljava/util/List;", "GetLoadForRequest_Lokhttp3_HttpUrl_Handler:Okhttp3.ICookieJarInvoker, BindingLibrary.Droid.MelbeVan")]
        global::System.Collections.Generic.IList<global::Okhttp3.Cookie> LoadForRequest(global::Okhttp3.HttpUrl p0);

        /// <summary>
        /// Cookies arrive here after a response, and storing or dropping them is left to the
        /// implementer.
        /// </summary>
        [global::Android.Runtime.Register("saveFromResponse", "(Lokhttp3/HttpUrl;Ljava/util/List;)V", "GetSaveFromResponse_Lokhttp3_HttpUrl_Ljava_util_List_Handler:Okhttp3.ICookieJarInvoker, BindingLibrary.Droid.MelbeVan")]
        void SaveFromResponse(global::Okhttp3.HttpUrl p0, global::System.Collections.Generic.IList<global::Okhttp3.Cookie> p1);
    }
}
