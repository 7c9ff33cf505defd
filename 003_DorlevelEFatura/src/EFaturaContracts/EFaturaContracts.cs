/*
 * Shared contract types for signing. NSignatureSettings carries token handles, slot, library path
 * and password, and is marked Serializable so Helpers can turn it into bytes and back with
 * BinaryFormatter. NCipherUtility encrypts and decrypts text with any symmetric algorithm,
 * deriving the key with Rfc2898DeriveBytes from the class's constants and putting a random IV in
 * front of the cipher text. Helpers also picks a token slot by its id.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using EFaturaContracts.Pkcs;

namespace EFaturaContracts
{
    /// <summary>
    /// The settings the signers hand to the token and to EFaturaConsole.exe.
    /// </summary>
    [Serializable]
    public class NSignatureSettings
    {
        public long CertificateHandle { get; set; }
        public long PrivateKeyHandle { get; set; }
        public long PublicKeyHandle { get; set; }
        public long SlotId { get; set; }
        public string LibraryPath { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Encrypts and decrypts the passwords kept in the settings table (TBLEIMZAREG): base64 of IV + cipher text.
    /// </summary>
    public static class NCipherUtility
    {
        private const string Anahtar = "Dorlevel.EFatura";
        private static readonly byte[] Tuz = Encoding.UTF8.GetBytes("EFaturaContracts");

        public static string Encrypt<T>(string value) where T : SymmetricAlgorithm, new()
        {
            using (T algorithm = Create<T>())
            using (ICryptoTransform encryptor = algorithm.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(value);
                // A new algorithm generates a random IV when IV is first read, so the same text
                // encrypts differently each time. Example with Aes: a 16-byte IV plus 16 bytes of
                // padded cipher text for "abc" gives 32 bytes, 44 base64 characters.
                return Convert.ToBase64String(algorithm.IV.Concat(encryptor.TransformFinalBlock(plain, 0, plain.Length)).ToArray());
            }
        }

        public static string Decrypt<T>(string value) where T : SymmetricAlgorithm, new()
        {
            byte[] data = Convert.FromBase64String(value);
            using (T algorithm = Create<T>())
            {
                // The IV length is the block size in bytes, 16 for Aes and 8 for TripleDES, so
                // Decrypt must use the same T as Encrypt, or both the split and the key come out
                // wrong.
                int ivLength = algorithm.BlockSize / 8;
                algorithm.IV = data.Take(ivLength).ToArray();
                using (ICryptoTransform decryptor = algorithm.CreateDecryptor())
                {
                    // Decrypts only the bytes after the IV.
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, ivLength, data.Length - ivLength));
                }
            }
        }

        private static T Create<T>() where T : SymmetricAlgorithm, new()
        {
            var algorithm = new T();
            // Same passphrase, salt and 1000 iterations every time, so Decrypt recomputes the
            // exact key Encrypt used.
            using (var derived = new Rfc2898DeriveBytes(Anahtar, Tuz, 1000))
            {
                // Key length follows the algorithm's default KeySize, for example 32 bytes for Aes
                // and 24 for TripleDES.
                algorithm.Key = derived.GetBytes(algorithm.KeySize / 8);
            }
            return algorithm;
        }
    }

    public static class Helpers
    {
        public static Slot GetUsableSlot(NPkcs11 pkcs11, uint slotId)
        {
            // Null when no slot has that id.
            return pkcs11.GetSlotList().FirstOrDefault(slot => slot.SlotId == slotId);
        }

        public static byte[] ObjectToByteArray(object value)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, value);
                return stream.ToArray();
            }
        }

        public static object ByteArrayToObject(byte[] bytes, Type type)
        {
            using (var stream = new MemoryStream(bytes))
            {
                object value = new BinaryFormatter().Deserialize(stream);
                // Returns null rather than throwing when the stored object is not of the requested
                // type.
                return type.IsInstanceOfType(value) ? value : null;
            }
        }
    }
}
