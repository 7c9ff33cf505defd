/*
 * Builds a time-stamped text key for a module name and returns it encrypted as Base64. GenerateKey
 * gets the plain key from cnLLF.LLF_InitiateString and Base64-encodes its UTF-8 bytes. It then
 * passes that text to Encrypt, which UTF-8 encodes it, runs it through Rijndael in CBC mode with
 * the static key and vector, and Base64-encodes the cipher bytes. Decrypt undoes only the last
 * stage and gives back the inner Base64 text, which needs one more Base64 decode to reach the
 * plain key.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;


namespace NetOpenX.Rest.Core.Helper
{
    /// <summary>
    /// Logo crypt object class
    /// </summary>
    public class LogoCrypt
    {
        private static byte[] key =
                 new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                             0x00, 0x00 };
        /// <summary>
        /// Every instance shares this vector; with the default 128-bit block it must stay 16 bytes
        /// long.
        /// </summary>
        private static byte[] vector =
                 new byte[] { 0x92, 0x40, 0xBF, 0x6F, 0x17, 0x3, 0x71,
                            0x77, 0xE7, 0x79, 0xFC, 0x70, 0x4F, 0x20,
                            0x72, 0x9C };




        public static string GenerateKey(string moduleName)
        {
            LogoCrypt hitapxCrypt = new LogoCrypt();
            string RandomString = "";
            // The random part returned through out is not used here; only the full key string goes
            // on.
            string kets = cnLLF.LLF_InitiateString(out RandomString, moduleName);
            kets = Convert.ToBase64String(Encoding.UTF8.GetBytes(kets));
            return hitapxCrypt.Encrypt(kets);
        }

        private ICryptoTransform encryptor, decryptor;
        private UTF8Encoding encoder;

        /// <summary>
        /// Construction
        /// </summary>
        public LogoCrypt()
        {
            SetEDParameters(key);
        }

        /// <summary>
        /// Set encryption parameters
        /// </summary>
        /// <param name="keyBytes">The key bytes.</param>
        public void SetEDParameters(byte[] keyBytes)
        {
            // CreateEncryptor uses keyBytes as given, so its length (16, 24 or 32 bytes) sets the
            // real key size. The default PKCS7 padding rounds output up to the next multiple of
            // 16, so 20 input bytes give 32, and exactly 16 also give 32.
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            rijndaelCipher.Mode = CipherMode.CBC;
            rijndaelCipher.KeySize = 128;
            encryptor = rijndaelCipher.CreateEncryptor(keyBytes, vector);
            decryptor = rijndaelCipher.CreateDecryptor(keyBytes, vector);
            encoder = new UTF8Encoding();
        }

        /// <summary>
        /// Encrypt a string.
        /// </summary>
        /// <param name="unencrypted">String that must be encrypted.</param>
        /// <returns>Encrypted string.</returns>
        public string Encrypt(string unencrypted)
        {
            return Convert.ToBase64String(Encrypt(encoder.GetBytes(unencrypted)));
        }

        /// <summary>
        /// Decrypt a string.
        /// </summary>
        /// <param name="encrypted">String that must be decrypted.</param>
        /// <returns>Decrypted string.</returns>
        public string Decrypt(string encrypted)
        {
            return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(encrypted)));
        }

        /// <summary>
        /// Encrypts a byte array
        /// </summary>
        /// <param name="buffer">Byte array to encrypt</param>
        /// <returns>Encrypted byte array.</returns>
        public byte[] Encrypt(byte[] buffer)
        {
            return Transform(buffer, encryptor);
        }

        /// <summary>
        /// Decryptes a byte array.
        /// </summary>
        /// <param name="buffer">Byte array to decrypt.</param>
        /// <returns>Decrypted byte array.</returns>
        public byte[] Decrypt(byte[] buffer)
        {
            return Transform(buffer, decryptor);
        }

        /// <summary>
        /// A generic transform Decrypt/Encrypt.
        /// </summary>
        protected byte[] Transform(byte[] buffer, ICryptoTransform transform)
        {
            // The CryptoStream must be disposed before ToArray, because disposing flushes the
            // final padded block; MemoryStream.ToArray still works after the stream is closed.
            MemoryStream stream = new MemoryStream();
            using (CryptoStream cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
            {
                cs.Write(buffer, 0, buffer.Length);
            }
            return stream.ToArray();
        }
    }
    //Logo LLF yapısı 
    public static class cnLLF
    {
        /// <summary>
        /// Joins fixed text, the module name, the local year and month, and a constant: startPos
        /// always works out as 256/16=16, +5=21, (21+75)/8=12, 12*12=144. For module M in month 3
        /// of year Y the result is L0G0.M.P4$$.Y.-3.-144, with the month not zero-padded.
        /// </summary>
        private static string LLF_MakeWord(string moduleName)
        {
            string Word = "L0G0.";
            Word = Word + moduleName + ".P4$$.";
            Word += DateTime.Now.Year.ToString();
            Word = Word + ".-" + DateTime.Now.Month.ToString();
            int startPos = 256;
            startPos = startPos / 16;
            startPos = startPos + 5;
            startPos = (startPos + 75) / 8;
            startPos = startPos * 12;
            Word += ".-" + startPos.ToString();
            return Word;
        }
        /// <summary>
        /// Returns the sum of local year, month, day, hour and minute as a decimal string, so
        /// different moments can give the same value; day 2 at hour 1 and day 1 at hour 2 both add
        /// 3.
        /// </summary>
        private static string LLF_MakeDate()
        {
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;
            int day = DateTime.Now.Day;
            int hour = DateTime.Now.Hour;
            int minute = DateTime.Now.Minute;
            int total = (year + month + day + hour + minute);
            return total.ToString();
        }

        /// <summary>
        /// Reads four bytes from the cryptographic generator as an unsigned int and reduces them
        /// modulo maxValue, giving 0 to maxValue-1; a maxValue of 0 throws DivideByZeroException.
        /// </summary>
        private static int NextRandomIndex(int maxValue)
        {
            byte[] buffer = new byte[4];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
            {
                generator.GetBytes(buffer);
            }
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
        }

        private static string LLF_RandomString()
        {

            int size = 16;
            string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            string RandomString = "";
            // Each of the 16 picks calls NextRandomIndex(35), which gives 0 to 34; a 0 is raised
            // to 1, so the index used is 1 to 34, and index 1 comes up for both draws 0 and 1.
            for (int i = 0; i < size; i++)
            {
                int randPosition = NextRandomIndex(chars.Length - 1);
                if (randPosition == 0) randPosition++;
                RandomString += chars[randPosition <= chars.Length ? randPosition : randPosition - 1];
            }
            return RandomString;
        }

        /// <summary>
        ///  LOG0 Final Key Generator Method 
        ///  FirstKey   -> LLF_MakeWord
        ///  SpliterKey -> "|"
        ///  SecondKey  -> LLF_MakeDate
        ///  SpliterKey -> "|"
        ///  ThridKey   -> LLF_RandomString
        /// </summary>
        /// <param name="RandomString">Ref String RandomString</param>
        /// <returns>Initiate String / Created Key</returns>
        public static string LLF_InitiateString(out string RandomString, string moduleName)
        {
            string SplitString = "|";
            string FinalKey = LLF_MakeWord(moduleName) + SplitString + LLF_MakeDate() + SplitString;
            RandomString = LLF_RandomString();
            return FinalKey + RandomString;

        }

    }
}
