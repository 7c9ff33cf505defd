/*
 * Defines the serializable result of a device-info query. The result holds a code, a message and a
 * device made of slots, and each slot lists signer certificates, private keys and public keys. All
 * types are [Serializable], so the whole graph can pass through BinaryFormatter. The certificate
 * is stored as DER bytes rather than as an X509Certificate2 object.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace EFaturaContracts.Result
{
    public enum ResultCodes
    {
        Success,
        Error
    }

    /// <summary>
    /// What EFaturaConsole.exe getdeviceinfo answers (BinaryFormatter, base64).
    /// </summary>
    [Serializable]
    public class GetDeviceInfoResult
    {
        public ResultCodes ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public DeviceInfo DeviceInfo { get; set; }
    }

    [Serializable]
    public class DeviceInfo
    {
        public List<SlotInfo> Slots { get; set; }
    }

    [Serializable]
    public class SlotInfo
    {
        /// <summary>
        /// Starting with empty lists lets a new slot be filled with Add without a null check.
        /// </summary>
        public List<SignerCertificateInfo> SignerCertificates { get; set; } = new List<SignerCertificateInfo>();
        public List<SignerKeyInfo> SignerPrivateKeys { get; set; } = new List<SignerKeyInfo>();
        public List<SignerKeyInfo> SignerPublicKeys { get; set; } = new List<SignerKeyInfo>();
    }

    [Serializable]
    public class SignerCertificateInfo
    {
        // Kept as DER bytes: Mono cannot serialize an X509Certificate2.
        private byte[] _rawData;

        public X509Certificate2 SignerCertificate
        {
            // Each read returns a new certificate built from the stored DER bytes, so changes made
            // to a returned instance are not kept.
            get { return new X509Certificate2(_rawData); }
            // Only the raw bytes are kept; assigning null fails here with a NullReferenceException
            // on RawData.
            set { _rawData = value.RawData; }
        }
    }

    [Serializable]
    public class SignerKeyInfo
    {
        public uint Handle { get; set; }
        public RSAParameters RsaParameters { get; set; }
    }
}
