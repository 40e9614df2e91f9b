/*
 * Binds OkHttp's Connection, which an interceptor can get from its chain to inspect the live
 * connection's TLS handshake, negotiated protocol, route and underlying Java socket.
 */
using Android.Runtime;
using Java.Net;

namespace Okhttp3
{
    [global::Android.Runtime.Register("okhttp3/Connection", "", "Okhttp3.IConnectionInvoker")]
    public partial interface IConnection : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// In OkHttp this is null for a plain connection without TLS.
        /// </summary>
        [global::Android.Runtime.Register("handshake", "()Lokhttp3/Handshake;", "GetHandshakeHandler:Okhttp3.IConnectionInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.Handshake Handshake();

        [global::Android.Runtime.Register("protocol", "()Lokhttp3/Protocol;", "GetProtocolHandler:Okhttp3.IConnectionInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.Protocol Protocol();

        [global::Android.Runtime.Register("route", "()Lokhttp3/Route;", "GetRouteHandler:Okhttp3.IConnectionInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.Route Route();

        /// <summary>
        /// The socket is a Java.Net.Socket peer, not a System.Net.Sockets type.
        /// </summary>
        [global::Android.Runtime.Register("socket", "()Ljava/net/Socket;", "GetSocketHandler:Okhttp3.IConnectionInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Java.Net.Socket Socket();
    }
}
