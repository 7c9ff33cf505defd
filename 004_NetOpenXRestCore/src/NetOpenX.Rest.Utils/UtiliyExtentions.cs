using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace NetOpenX.Rest.Utils
{
    public static class UtiliyExtentions
    {
        /// <summary>False for null and DBNull (a generic T binds here: TResult&lt;string&gt; keeps "").</summary>
        public static bool isAssigned(this object value)
        {
            return value != null && !(value is DBNull);
        }

        /// <summary>False for null and the empty string.</summary>
        public static bool isAssigned(this string value) => !string.IsNullOrEmpty(value);

        /// <summary>An int counts as unassigned when it is 0 (e.g. JLogin.BranchCode).</summary>
        public static bool isAssigned(this int value) => value != 0;

        /// <summary>Plain static form for callers that write isAssigned(x) under "using static".</summary>
        public static bool isAssigned<T>(T value) => typeof(T) == typeof(string) ? isAssigned((string)(object)value) : isAssigned((object)value);

        public static bool isNotAssigned(this object value) => !isAssigned(value);

        public static bool isNotAssigned(this string value) => !isAssigned(value);

        public static bool isNotAssigned(this int value) => value == 0;

        /// <summary>Non-null with at least one item.</summary>
        public static bool HasItems(this IEnumerable items)
        {
            if (items == null)
            {
                return false;
            }
            if (items is ICollection collection)
            {
                return collection.Count > 0;
            }
            return items.GetEnumerator().MoveNext();
        }

        /// <summary>Non-null with at least one row.</summary>
        public static bool HasItems(this DataTable table) => table != null && table.Rows.Count > 0;

        /// <summary>The message, optionally followed by the inner exceptions' messages and the stack traces.</summary>
        public static string GetError(this Exception ex, bool withInnerExceptions, bool withStackTrace)
        {
            var sb = new StringBuilder();
            for (var e = ex; e != null; e = withInnerExceptions ? e.InnerException : null)
            {
                if (sb.Length > 0)
                {
                    sb.Append(Environment.NewLine);
                }
                sb.Append(e.Message);
                if (withStackTrace && e.StackTrace != null)
                {
                    sb.Append(Environment.NewLine).Append(e.StackTrace);
                }
            }
            return sb.ToString();
        }

        public static string GetFullError(this Exception ex) => ex.GetError(true, false);

        // Windows-1254 (how the ERP stores Turkish) and Latin-1/1252 (how the columns are read) differ in these six letters.
        private const string TrChars = "ĞİŞğış";
        private const string DbChars = "ÐÝÞðýþ";

        /// <summary>Turkish text to the form stored in the ERP database.</summary>
        public static string ConvertTrToDb(this string value) => Translate(value, TrChars, DbChars);

        /// <summary>Text read from the ERP database back to Turkish.</summary>
        public static string ConvertToTr(this string value) => Translate(value, DbChars, TrChars);

        private static string Translate(string value, string from, string to)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            var chars = value.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                int index = from.IndexOf(chars[i]);
                if (index >= 0)
                {
                    chars[i] = to[index];
                }
            }
            return new string(chars);
        }

        /// <summary>Invariant-culture number for hand-built JSON ("0" for null).</summary>
        public static string GetDoubleStrForJson(this double? value)
        {
            return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : "0";
        }

        /// <summary>The file's bytes, or null when the file does not exist.</summary>
        public static byte[] GetBase64DataFromPdf(this string path)
        {
            return path.isAssigned() && System.IO.File.Exists(path) ? System.IO.File.ReadAllBytes(path) : null;
        }

        /// <summary>Base64 SHA-256 of the UTF-8 text (refresh token ids).</summary>
        public static string GetHash(this string value)
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(value ?? "")));
            }
        }
    }
}
