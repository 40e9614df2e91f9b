/*
 * Exposes the Java annotation butterknife/internal/ListenerClass to .NET. Its elements describe a
 * listener: a Java class for callbacks, an array of ListenerMethod annotations, and four strings
 * named remover, setter, targetType and type, each fetched from Java on call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Butterknife.Internal
{
    [Register("butterknife/internal/ListenerClass", "", "Butterknife.Internal.IListenerClassInvoker")]
	public interface IListenerClass : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// Returns a java.lang.Class wrapper, not a managed System.Type.
        /// </summary>
        [Register("callbacks", "()Ljava/lang/Class;", "GetCallbacksHandler:Butterknife.Internal.IListenerClassInvoker, BindingLibrary.Droid.MelbeVan")]
        Java.Lang.Class Callbacks();

        /// <summary>
        /// Each array entry is itself an annotation, so every listener method carries its own name,
        /// parameters and return details.
        /// </summary>
        [Register("method", "()[Lbutterknife/internal/ListenerMethod;", "GetMethodHandler:Butterknife.Internal.IListenerClassInvoker, BindingLibrary.Droid.MelbeVan")]
        IListenerMethod[] Method();

        [Register("remover", "()Ljava/lang/String;", "GetRemoverHandler:Butterknife.Internal.IListenerClassInvoker, BindingLibrary.Droid.MelbeVan")]
        string Remover();

        [Register("setter", "()Ljava/lang/String;", "GetSetterHandler:Butterknife.Internal.IListenerClassInvoker, BindingLibrary.Droid.MelbeVan")]
        string Setter();

        [Register("targetType", "()Ljava/lang/String;", "GetTargetTypeHandler:Butterknife.Internal.IListenerClassInvoker, BindingLibrary.Droid.MelbeVan")]
        string TargetType();

        [Register("type", "()Ljava/lang/String;", "GetTypeHandler:Butterknife.Internal.IListenerClassInvoker, BindingLibrary.Droid.MelbeVan")]
        string Type();
    }
}
