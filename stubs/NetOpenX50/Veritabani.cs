// Stand-in for the company's database behind the ERP's record set NetRS (SQL Server and Oracle are not
// here): an SQLite database in memory for each company, built at first use from the company's script
// ("Veritabani" in NetOpenX50.json, beside it), one connection per company used by one command at a
// time. The ERP's dialect that SQLite does not take is turned as the ERP takes it: DB..TABLE is the
// table, NVL( is IFNULL(, the (NOLOCK) hint is dropped.
namespace NetOpenX50
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using Microsoft.Data.Sqlite;
    using SQLitePCL;

    internal static class Veritabani
    {
        private static readonly Dictionary<string, SqliteConnection> Baglantilar = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);

        static Veritabani()
        {
            raw.SetProvider(new SQLite3Provider_sqlite3());
        }

        /// <summary>SQL'i şirketin veritabanında çalıştırır: alan adları ve satırlar (NULL: null).</summary>
        public static List<object[]> Calistir(Ayarlar.SirketAyari sirket, string sql, out string[] alanlar)
        {
            sql = Regex.Replace(sql, @"\b\w+\.\.|\(NOLOCK\)", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bNVL\(", "IFNULL(", RegexOptions.IgnoreCase);
            var baglanti = Baglanti(sirket);
            lock (baglanti)
            {
                using (var komut = baglanti.CreateCommand())
                {
                    komut.CommandText = sql;
                    using (var okuyucu = komut.ExecuteReader())
                    {
                        alanlar = Enumerable.Range(0, okuyucu.FieldCount).Select(okuyucu.GetName).ToArray();
                        var satirlar = new List<object[]>();
                        while (okuyucu.Read())
                        {
                            satirlar.Add(Enumerable.Range(0, okuyucu.FieldCount).Select(i => okuyucu.IsDBNull(i) ? null : okuyucu.GetValue(i)).ToArray());
                        }
                        return satirlar;
                    }
                }
            }
        }

        private static SqliteConnection Baglanti(Ayarlar.SirketAyari sirket)
        {
            lock (Baglantilar)
            {
                if (!Baglantilar.TryGetValue(sirket.SirketAdi, out var baglanti))
                {
                    baglanti = new SqliteConnection("Data Source=:memory:");
                    baglanti.Open();
                    using (var komut = baglanti.CreateCommand())
                    {
                        komut.CommandText = File.ReadAllText(Path.Combine(Path.GetDirectoryName(Ayarlar.Yol()), sirket.Veritabani), Encoding.UTF8);
                        komut.ExecuteNonQuery();
                    }
                    Baglantilar[sirket.SirketAdi] = baglanti;
                }
                return baglanti;
            }
        }
    }
}
