/*
 * Builds a string of a requested length of decimal digits from cryptographic random bytes.
 */
using System.Security.Cryptography;

namespace NetOpenX.Rest.Utils
{
    public static class UniqueKey
    {
        /// <summary>A string of length random decimal digits.</summary>
        public static string RNGDigitMask(int length)
        {
            var digits = new char[length];
            var buffer = new byte[1];
            using (var rng = RandomNumberGenerator.Create())
            {
                // i only advances when a byte is accepted, so the loop runs until exactly length
                // digits are filled.
                for (int i = 0; i < length;)
                {
                    rng.GetBytes(buffer);
                    // Bytes 250 to 255 are dropped because 256 is not a multiple of 10; keeping 0
                    // to 249 gives each digit 25 source values, where byte 253 would otherwise add
                    // a 26th to digit 3.
                    if (buffer[0] < 250)
                    {
                        digits[i++] = (char)('0' + buffer[0] % 10);
                    }
                }
            }
            return new string(digits);
        }
    }
}
