using System;
using System.Security.Cryptography;
using System.Text;

namespace NetOpenX.Rest.Utils
{
    public class SymmetricAlgorithms<T> where T : SymmetricAlgorithm, new()
    {
        private readonly string _key;
        private readonly string _iv;

        public SymmetricAlgorithms(string key, string iv)
        {
            _key = key;
            _iv = iv;
        }

        /// <summary>Base64 ciphertext in, UTF-8 text out ("" for an empty input).</summary>
        public string Dencryption(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                return "";
            }
            byte[] data = Convert.FromBase64String(cipherText);
            using (var algorithm = new T())
            using (var decryptor = algorithm.CreateDecryptor(KeyBytes(algorithm, _key), ToBytes(_iv, algorithm.BlockSize / 8)))
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>UTF-8 text in, Base64 ciphertext out ("" for an empty input): what Dencryption reads back.</summary>
        public string Encryption(string plainText)
        {
            return string.IsNullOrEmpty(plainText) ? "" : Encrypt(plainText, _key, _iv);
        }

        /// <summary>UTF-8 text in, Base64 ciphertext out, with the given key and IV (CipherUtility's keys too).</summary>
        internal static string Encrypt(string plainText, string key, string iv)
        {
            byte[] data = Encoding.UTF8.GetBytes(plainText);
            using (var algorithm = new T())
            using (var encryptor = algorithm.CreateEncryptor(KeyBytes(algorithm, key), ToBytes(iv, algorithm.BlockSize / 8)))
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>UTF-8 bytes of the key: as they are when that is a valid key size, else fitted to the default key size.</summary>
        private static byte[] KeyBytes(SymmetricAlgorithm algorithm, string key)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(key ?? "");
            return algorithm.ValidKeySize(bytes.Length * 8) ? bytes : ToBytes(key, algorithm.KeySize / 8);
        }

        /// <summary>UTF-8 bytes of the text, cut or repeated to the given length.</summary>
        private static byte[] ToBytes(string text, int length)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            var result = new byte[length];
            for (int i = 0; bytes.Length > 0 && i < length; i++)
            {
                result[i] = bytes[i % bytes.Length];
            }
            return result;
        }
    }
}
