using System;
using System.Security.Cryptography;
using System.Text;

namespace NetOpenX.Rest.Utils
{
    public static class CipherUtility
    {
        private const string Key = "<ENCRYPTION_KEY>";
        private const string IV = "<ENCRYPTION_IV>";

        /// <summary>Encrypts the UTF-8 text with T and returns base64 (URL-escaped when urlEncode).</summary>
        public static string Encrypt<T>(string value, bool urlEncode) where T : SymmetricAlgorithm, new()
        {
            byte[] data = Encoding.UTF8.GetBytes(value ?? "");
            using (var algorithm = new T())
            using (var encryptor = algorithm.CreateEncryptor(SymmetricAlgorithms<T>.KeyBytes(algorithm, Key), SymmetricAlgorithms<T>.ToBytes(IV, algorithm.BlockSize / 8)))
            {
                string result = Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
                return urlEncode ? Uri.EscapeDataString(result) : result;
            }
        }
    }
}
