/*
 * Binds OkHttp's Interceptor.Chain, the object an interceptor receives. It exposes the current
 * request, call and connection, forwards a request to the next stage with Proceed, and reports or
 * overrides the connect, read and write timeouts. The With methods return a chain instead of
 * changing this one, so a caller must proceed on the returned chain for a new timeout to take
 * effect.
 */
using Android.Runtime;

namespace Okhttp3
{
    [global::Android.Runtime.Register("okhttp3/Interceptor$Chain", "", "Okhttp3.IInterceptorChainInvoker")]
    public partial interface IInterceptorChain : global::Android.Runtime.IJavaObject
    {
        [global::Android.Runtime.Register("call", "()Lokhttp3/Call;", "GetCallHandler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.ICall Call();

        /// <summary>
        /// Timeouts come back in milliseconds as a Java int, and in OkHttp zero means no timeout.
        /// </summary>
        [global::Android.Runtime.Register("connectTimeoutMillis", "()I", "GetConnectTimeoutMillisHandler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        int ConnectTimeoutMillis();

        /// <summary>
        /// In OkHttp this is null for application interceptors, which run before any connection is
        /// chosen.
        /// </summary>
        [global::Android.Runtime.Register("connection", "()Lokhttp3/Connection;", "GetConnectionHandler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.IConnection Connection();

        /// <summary>
        /// Proceed runs the remaining interceptors and the network call, and OkHttp expects a
        /// network interceptor to call it exactly once.
        /// </summary>
        [global::Android.Runtime.Register("proceed", "(Lokhttp3/Request;)Lokhttp3/Response;", "GetProceed_Lokhttp3_Request_Handler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.Response Proceed(global::Okhttp3.Request p0);

        [global::Android.Runtime.Register("readTimeoutMillis", "()I", "GetReadTimeoutMillisHandler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        int ReadTimeoutMillis();

        [global::Android.Runtime.Register("request", "()Lokhttp3/Request;", "GetRequestHandler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.Request Request();

        /// <summary>
        /// The value is read together with a TimeUnit: for example, 5 with SECONDS gives a returned
        /// chain whose ConnectTimeoutMillis reports 5000.
        /// </summary>
        [global::Android.Runtime.Register("withConnectTimeout", "(ILjava/util/concurrent/TimeUnit;)Lokhttp3/Interceptor$Chain;", "GetWithConnectTimeout_ILjava_util_concurrent_TimeUnit_Handler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.IInterceptorChain WithConnectTimeout(int p0, global::Java.Util.Concurrent.TimeUnit p1);

        /// <summary>
        /// This works like WithConnectTimeout but sets the read timeout that ReadTimeoutMillis
        /// reports.
        /// </summary>
        [global::Android.Runtime.Register("withReadTimeout", "(ILjava/util/concurrent/TimeUnit;)Lokhttp3/Interceptor$Chain;", "GetWithReadTimeout_ILjava_util_concurrent_TimeUnit_Handler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.IInterceptorChain WithReadTimeout(int p0, global::Java.Util.Concurrent.TimeUnit p1);

        [global::Android.Runtime.Register("withWriteTimeout", "(ILjava/util/concurrent/TimeUnit;)Lokhttp3/Interceptor$Chain;", "GetWithWriteTimeout_ILjava_util_concurrent_TimeUnit_Handler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.IInterceptorChain WithWriteTimeout(int p0, global::Java.Util.Concurrent.TimeUnit p1);

        /// <summary>
        /// This getter pairs with WithWriteTimeout the same way the connect and read getters pair
        /// with their With methods.
        /// </summary>
        [global::Android.Runtime.Register("writeTimeoutMillis", "()I", "GetWriteTimeoutMillisHandler:Okhttp3.IInterceptorChainInvoker, BindingLibrary.Droid.MelbeVan")]
        int WriteTimeoutMillis();
    }
}
