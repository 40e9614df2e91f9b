/*
 * Binds OkHttp's Dns interface, which resolves a host name to a list of addresses.
 */
using Android.Runtime;
using Java.Net;
using System;

namespace Okhttp3
{
    [global::Android.Runtime.Register("okhttp3/Dns", "", "Okhttp3.IDnsInvoker")]
    public partial interface IDns : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// OkHttp tries the returned addresses in order, and an UnknownHostException signals that
        /// the lookup failed.
        /// </summary>
        [global::Android.Runtime.Register("lookup", "(Ljava/lang/String;)Ljava/util/List;", "GetLookup_Ljava_lang_String_Handler:Okhttp3.IDnsInvoker, BindingLibrary.Droid.MelbeVan")]
        global::System.Collections.Generic.IList<global::Java.Net.InetAddress> Lookup(string p0);
    }
}
