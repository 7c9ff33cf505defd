using System;
using System.IO;

namespace EFatura.Properties
{
    /// <summary>
    /// The GİB test-institution certificates TestPfxSigner signs with. The PFX files (and their password) are not in the
    /// repository: each member reads the file of its name (.pfx) next to this assembly.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] testkurum17_test_gov_tr_328829 => Read("testkurum17_test_gov_tr_328829.pfx");

        internal static byte[] _413031_testkurum01_test_com_tr => Read("413031_testkurum01_test_com_tr.pfx");

        private static byte[] Read(string fileName)
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(Resources).Assembly.CodeBase).LocalPath);
            return File.ReadAllBytes(Path.Combine(folder, fileName));
        }
    }
}
