using System;
using System.Security.Cryptography;

namespace NetOpenX.Rest.Utils
{
    public static class CipherUtility
    {
        private const string Key = "<ENCRYPTION_KEY>";
        private const string IV = "<ENCRYPTION_IV>";

        /// <summary>Encrypts the UTF-8 text with T and returns base64 (URL-escaped when urlEncode).</summary>
        public static string Encrypt<T>(string value, bool urlEncode) where T : SymmetricAlgorithm, new()
        {
            string result = SymmetricAlgorithms<T>.Encrypt(value ?? "", Key, IV);
            return urlEncode ? Uri.EscapeDataString(result) : result;
        }
    }
}
