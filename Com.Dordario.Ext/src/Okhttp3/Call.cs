/*
 * Binds OkHttp's Call interface and its nested Call.Factory. A factory turns a Request into a
 * Call, which can then be run synchronously with Execute or asynchronously with Enqueue and a
 * callback. A Call can also be cancelled, cloned, or queried for its state and request.
 */
using Android.Runtime;

namespace Okhttp3
{
    [global::Android.Runtime.Register("okhttp3/Call", "", "Okhttp3.ICallInvoker")]
    public partial interface ICall : global::Java.Lang.ICloneable
    {
        /// <summary>
        /// IsCanceled and IsExecuted wrap Java isX methods as read-only properties, with Register
        /// placed on each getter.
        /// </summary>
        bool IsCanceled
        {
            [global::Android.Runtime.Register("isCanceled", "()Z", "GetIsCanceledHandler:Okhttp3.ICallInvoker, BindingLibrary.Droid.MelbeVan")]
            get;
        }

        bool IsExecuted
        {
            [global::Android.Runtime.Register("isExecuted", "()Z", "GetIsExecutedHandler:Okhttp3.ICallInvoker, BindingLibrary.Droid.MelbeVan")]
            get;
        }

        [global::Android.Runtime.Register("cancel", "()V", "GetCancelHandler:Okhttp3.ICallInvoker, BindingLibrary.Droid.MelbeVan")]
        void Cancel();

        /// <summary>
        /// Clone returns ICall rather than a general Java object, matching the okhttp3/Call return
        /// type in the signature.
        /// </summary>
        [global::Android.Runtime.Register("clone", "()Lokhttp3/Call;", "GetCloneHandler:Okhttp3.ICallInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.ICall Clone();

        /// <summary>
        /// In OkHttp, Enqueue returns at once, and the result later reaches the callback's
        /// OnResponse or OnFailure.
        /// </summary>
        [global::Android.Runtime.Register("enqueue", "(Lokhttp3/Callback;)V", "GetEnqueue_Lokhttp3_Callback_Handler:Okhttp3.ICallInvoker, BindingLibrary.Droid.MelbeVan")]
        void Enqueue(global::Okhttp3.ICallback p0);

        /// <summary>
        /// Execute blocks the calling thread until a Response is available. In OkHttp a call can be
        /// executed or enqueued only once, which IsExecuted reports.
        /// </summary>
        [global::Android.Runtime.Register("execute", "()Lokhttp3/Response;", "GetExecuteHandler:Okhttp3.ICallInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.Response Execute();

        [global::Android.Runtime.Register("request", "()Lokhttp3/Request;", "GetRequestHandler:Okhttp3.ICallInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.Request Request();
    }

    [global::Android.Runtime.Register("okhttp3/Call$Factory", "", "Okhttp3.ICallFactoryInvoker")]
    public partial interface ICallFactory : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// Call$Factory is the JNI name of the nested Java interface Call.Factory, bound here as a
        /// separate top-level C# interface.
        /// </summary>
        [global::Android.Runtime.Register("newCall", "(Lokhttp3/Request;)Lokhttp3/Call;", "GetNewCall_Lokhttp3_Request_Handler:Okhttp3.ICallFactoryInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Okhttp3.ICall NewCall(global::Okhttp3.Request p0);
    }
}
