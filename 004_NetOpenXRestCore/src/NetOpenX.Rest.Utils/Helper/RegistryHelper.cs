/*
 * Reads named values from one fixed subkey under HKEY_CURRENT_USER as strings or ints; a missing
 * key, a missing value or any registry error comes back as an empty string or 0 instead of an
 * exception.
 */
using System;
using Microsoft.Win32;

namespace NetOpenX.Rest.Utils.Helper
{
    public static class RegistryHelper
    {
        // The code names no registry key for the ERP's last-session defaults; this one is chosen here.
        private const string KeyPath = @"Software\Dorlevel";

        public static string GetDorlevelDBUserName() => ReadString("DBUserName");

        public static string GetDorlevelDBUserPassword() => ReadString("DBUserPassword");

        public static string GetDorlevelDbName() => ReadString("DbName");

        public static int GetDorlevelDBType() => ReadInt("DBType");

        public static int GetDorlevelBranchCode() => ReadInt("BranchCode");

        private static object Read(string name)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
                {
                    // A missing subkey gives a null key, so the value read is null.
                    return key?.GetValue(name);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string ReadString(string name) => Convert.ToString(Read(name));

        /// <summary>
        /// An absent or non-numeric value parses to 0, the same result as an unset one.
        /// </summary>
        private static int ReadInt(string name) => int.TryParse(Convert.ToString(Read(name)), out int value) ? value : 0;
    }
}
