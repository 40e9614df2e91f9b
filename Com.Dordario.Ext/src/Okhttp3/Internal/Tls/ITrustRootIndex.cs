/*
 * Binds OkHttp's internal TrustRootIndex, which is used while building a certificate chain to
 * locate the root certificate that issued a given certificate.
 */
using Android.Runtime;
using Java.Security.Cert;

namespace Okhttp3.Internal.Tls
{
    [global::Android.Runtime.Register("okhttp3/internal/tls/TrustRootIndex", "", "Okhttp3.Internal.Tls.ITrustRootIndexInvoker")]
    public partial interface ITrustRootIndex : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// This returns the indexed certificate whose subject is the given certificate's issuer and
        /// whose key verifies its signature, or null if none matches.
        /// </summary>
        [global::Android.Runtime.Register("findByIssuerAndSignature", "(Ljava/security/cert/X509Certificate;)Ljava/security/cert/X509Certificate;", "GetFindByIssuerAndSignature_Ljava_security_cert_X509Certificate_Handler:Okhttp3.Internal.Tls.ITrustRootIndexInvoker, BindingLibrary.Droid.MelbeVan")]
        global::Java.Security.Cert.X509Certificate FindByIssuerAndSignature(global::Java.Security.Cert.X509Certificate p0);
    }
}
