/*
 * Plain holder for an NPkcs11 instance, slot, session, certificate, RSA parameters or ECDSA key,
 * and a login flag, hidden from COM.
 */
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using EFaturaContracts.Pkcs;

namespace EFatura.Utility
{
    [ComVisible(false)]
    public class PkcsInfo
    {
        public NPkcs11 Pkcs11Api { get; set; }
        public Slot PkcsSlot { get; set; }
        public Session PkcsSession { get; set; }
        public X509Certificate2 Certificate2 { get; set; }
        public RSAParameters RSAParams { get; set; }
        public ECDsa ECDsa { get; set; }
        public bool LoggedIn { get; set; }
    }
}
