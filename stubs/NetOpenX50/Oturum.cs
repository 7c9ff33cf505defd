// Stand-in for the ERP's company session (NetOpenX50 cannot run here): the records that kayitYeni and
// kayitDuzelt save, kept in memory for each company, the company's running numbers (auto keys, new document
// numbers) and the transaction that DorlevelTransaction opens.
namespace NetOpenX50
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class Oturum
    {
        private static readonly Dictionary<string, Dictionary<Type, List<Durum>>> Bellek = new Dictionary<string, Dictionary<Type, List<Durum>>>(StringComparer.OrdinalIgnoreCase);

        private static readonly Dictionary<string, int> Sayaclar = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        private readonly string sirketAdi;
        private readonly Dictionary<Type, List<Durum>> kayitlar;
        private Dictionary<Type, List<Durum>> islemOncesi;

        public Oturum(string sirketAdi)
        {
            this.sirketAdi = sirketAdi;
            lock (Bellek)
            {
                if (!Bellek.TryGetValue(sirketAdi, out kayitlar))
                {
                    Bellek[sirketAdi] = kayitlar = new Dictionary<Type, List<Durum>>();
                }
            }
        }

        public List<Durum> Kayitlar(Type tip)
        {
            lock (kayitlar)
            {
                return kayitlar.TryGetValue(tip, out var liste) ? liste.ToList() : new List<Durum>();
            }
        }

        /// <summary>Yeni kaydı ekler ya da eskisinin yerine koyar.</summary>
        public Durum Kaydet(Type tip, Durum yeni, Durum eski)
        {
            lock (kayitlar)
            {
                if (!kayitlar.TryGetValue(tip, out var liste))
                {
                    kayitlar[tip] = liste = new List<Durum>();
                }
                int i = eski == null ? -1 : liste.IndexOf(eski);
                if (i >= 0)
                {
                    liste[i] = yeni;
                }
                else
                {
                    liste.Add(yeni);
                }
                return yeni;
            }
        }

        /// <summary>Şirketin bu anahtar için sıradaki numarası (1, 2, ...).</summary>
        public int Sira(string anahtar)
        {
            lock (Sayaclar)
            {
                Sayaclar.TryGetValue(sirketAdi + "|" + anahtar, out int no);
                return Sayaclar[sirketAdi + "|" + anahtar] = no + 1;
            }
        }

        /// <summary>Şirketin bu anahtar için, bir kaydın tutmadığı (kayitli'nin false dediği) sıradaki numarası.</summary>
        public int Sira(string anahtar, Func<int, bool> kayitli)
        {
            int no;
            do
            {
                no = Sira(anahtar);
            }
            while (kayitli(no));
            return no;
        }

        public void Sil(Type tip, Durum kayit)
        {
            lock (kayitlar)
            {
                if (kayit == null || !kayitlar.TryGetValue(tip, out var liste) || !liste.Remove(kayit))
                {
                    throw new System.Runtime.InteropServices.COMException("Silinecek kayıt okunmadı.");
                }
            }
        }

        /// <summary>Başlat: kayıtların o anki hali saklanır; GeriAl onu geri koyar, Bitir bırakır.</summary>
        public void Islem(TTransactionTipi tip)
        {
            lock (kayitlar)
            {
                switch (tip)
                {
                    case TTransactionTipi.ttBaslat:
                        islemOncesi = kayitlar.ToDictionary(k => k.Key, k => k.Value.ToList());
                        break;
                    case TTransactionTipi.ttGeriAl:
                        if (islemOncesi != null)
                        {
                            kayitlar.Clear();
                            foreach (var k in islemOncesi)
                            {
                                kayitlar[k.Key] = k.Value;
                            }
                        }
                        islemOncesi = null;
                        break;
                    default:
                        islemOncesi = null;
                        break;
                }
            }
        }
    }
}
