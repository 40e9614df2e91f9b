/*
 * Binds OkHttp's Authenticator, which is consulted with a route and the challenging response to
 * produce a retry request.
 */
using Android.Runtime;

namespace Okhttp3
{
    [global::Android.Runtime.Register("okhttp3/Authenticator", "", "Okhttp3.IAuthenticatorInvoker")]
    public partial interface IAuthenticator : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// In OkHttp, returning null declines to authenticate and the failed response is passed on.
        /// </summary>
        [global::Android.Runtime.Register("authenticate", "(Lokhttp3/Route;Lokhttp3/Response;)Lokhttp3/Request;", "GetAuthenticate_Lokhttp3_Route_Lokhttp3_Response_Handler:Okhttp3.IAuthenticatorInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.Request Authenticate(global::Okhttp3.Route p0, global::Okhttp3.Response p1);
    }
}
