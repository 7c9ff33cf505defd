using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace EFatura.Utility
{
    /// <summary>
    /// The signers ask GetECDsaPublicKey() to tell an EC certificate from an RSA one. On .NET Framework it answers null for a key
    /// that is not EC; Mono 6.8's throws NotImplementedException for every certificate. This answers null for a non-EC key and
    /// hands EC keys to the framework (which on Mono still throws NotImplementedException).
    /// </summary>
    internal static class EcdsaSertifikaUzantisi
    {
        /// <summary>
        /// id-ecPublicKey, the algorithm OID carried by an EC certificate's public key.
        /// </summary>
        private const string EcPublicKeyOid = "1.2.840.10045.2.1";

        internal static ECDsa GetECDsaPublicKey(this X509Certificate2 certificate)
        {
            // This is called as a static method on purpose: certificate.GetECDsaPublicKey() here
            // would bind back to this method and recurse.
            return certificate.PublicKey.Oid.Value == EcPublicKeyOid ? ECDsaCertificateExtensions.GetECDsaPublicKey(certificate) : null;
        }
    }
}
