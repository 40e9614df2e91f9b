/*
 * Binds OkHttp's Callback, which an enqueued ICall reports to once, with either a response or an
 * I/O failure.
 */
using Android.Runtime;
using Java.IO;

namespace Okhttp3
{
    [global::Android.Runtime.Register("okhttp3/Callback", "", "Okhttp3.ICallbackInvoker")]
    public partial interface ICallback : global::Android.Runtime.IJavaObject
    {
        [global::Android.Runtime.Register("onFailure", "(Lokhttp3/Call;Ljava/io/IOException;)V", "GetOnFailure_Lokhttp3_Call_Ljava_io_IOException_Handler:Okhttp3.ICallbackInvoker, BindingLibrary.Droid.MelbeVan")]
        void OnFailure(global::Okhttp3.ICall p0, global::Java.IO.IOException p1);

        /// <summary>
        /// In OkHttp the implementer is expected to close the Response once its body has been
        /// consumed.
        /// </summary>
        [global::Android.Runtime.Register("onResponse", "(Lokhttp3/Call;Lokhttp3/Response;)V", "GetOnResponse_Lokhttp3_Call_Lokhttp3_Response_Handler:Okhttp3.ICallbackInvoker, BindingLibrary.Droid.MelbeVan")]
        void OnResponse(global::Okhttp3.ICall p0, global::Okhttp3.Response p1);
    }
}
