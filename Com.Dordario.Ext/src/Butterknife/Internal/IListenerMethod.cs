/*
 * Exposes the Java annotation butterknife/internal/ListenerMethod to .NET, giving four
 * string-based elements: defaultReturn, name, parameters and returnType, each read from Java on
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Butterknife.Internal
{
    [Register("butterknife/internal/ListenerMethod", "", "Butterknife.Internal.IListenerMethodInvoker")]
	public interface IListenerMethod : Java.Lang.Annotation.IAnnotation
    {
        [Register("defaultReturn", "()Ljava/lang/String;", "GetDefaultReturnHandler:Butterknife.Internal.IListenerMethodInvoker, BindingLibrary.Droid.MelbeVan")]
        string DefaultReturn();

        [Register("name", "()Ljava/lang/String;", "GetNameHandler:Butterknife.Internal.IListenerMethodInvoker, BindingLibrary.Droid.MelbeVan")]
        string Name();

        /// <summary>
        /// Parameters is the only array element here; the ()[Ljava/lang/String; signature maps it
        /// to a managed string array.
        /// </summary>
        [Register("parameters", "()[Ljava/lang/String;", "GetParametersHandler:Butterknife.Internal.IListenerMethodInvoker, BindingLibrary.Droid.MelbeVan")]
        string[] Parameters();

        [Register("returnType", "()Ljava/lang/String;", "GetReturnTypeHandler:Butterknife.Internal.IListenerMethodInvoker, BindingLibrary.Droid.MelbeVan")]
        string ReturnType();
    }
}
