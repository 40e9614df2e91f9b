/*
 * Binds OkHttp's Interceptor, a single hook that sees each request passing through the chain.
 */
using Android.Runtime;

namespace Okhttp3
{
    [global::Android.Runtime.Register("okhttp3/Interceptor", "", "Okhttp3.IInterceptorInvoker")]
    public partial interface IInterceptor : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// An implementation gets its response by calling Proceed on the chain, optionally altering
        /// the request first.
        /// </summary>
        [global::Android.Runtime.Register("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler:Okhttp3.IInterceptorInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.Response Intercept(global::Okhttp3.IInterceptorChain p0);
    }
}
