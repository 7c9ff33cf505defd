// Stand-in for the ERP's COM objects (NetOpenX50 cannot run here): ONE generic object that serves any
// NetOpenX50 interface a Kernel.yeniXxx(...) call returns. Properties keep what is set; a member that
// returns an interface gives a child object; kalemYeni-style members add to a list that counts and
// indexers read; kayitYeni/kayitDuzelt/kayitOku/kayitSil keep records in the company's memory (Oturum).
namespace NetOpenX50
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Text.RegularExpressions;

    /// <summary>COM'un adlı indeksli özelliği (Kalem[i], SatirBaziAcik[i]): sahibinin kalem listesini ya da değerlerini okur.</summary>
    public interface Dizi<T>
    {
        T this[int Index] { get; set; }
    }

    /// <summary>Bir nesnenin değerleri: özellikler, alt nesneler ve kalem listeleri.</summary>
    internal class Durum
    {
        public Dictionary<string, object> Degerler = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, object> Cocuklar = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<Type, List<object>> Listeler = new Dictionary<Type, List<object>>();

        public Durum Kopya(Oturum oturum)
        {
            var kopya = new Durum { Degerler = new Dictionary<string, object>(Degerler, StringComparer.OrdinalIgnoreCase) };
            foreach (var cocuk in Cocuklar)
            {
                kopya.Cocuklar[cocuk.Key] = Nesne.Kopyala(cocuk.Value, oturum);
            }
            foreach (var liste in Listeler)
            {
                kopya.Listeler[liste.Key] = liste.Value.Select(o => Nesne.Kopyala(o, oturum)).ToList();
            }
            return kopya;
        }

        /// <summary>Kendi ve alt nesnelerinin değerleri, adları alt çizgisiz küçük harfle (CARI_KOD = CariKod).</summary>
        public void Duzlestir(Dictionary<string, string> hedef)
        {
            foreach (var deger in Degerler)
            {
                string ad = deger.Key.Replace("_", "").ToLowerInvariant();
                if (!hedef.ContainsKey(ad))
                {
                    hedef[ad] = Convert.ToString(deger.Value, CultureInfo.InvariantCulture);
                }
            }
            foreach (var cocuk in Cocuklar.Values)
            {
                Nesne.Al(cocuk).durum.Duzlestir(hedef);
            }
        }
    }

    internal class Nesne : RealProxy, IRemotingTypeInfo
    {
        private static readonly Regex Kosul = new Regex(@"([\w\.]+)\s*=\s*('(?:[^']|'')*'|[-\w\.]+)");
        private static readonly string[] SayiEkleri = { "Adedi", "Count", "Sayisi", "Sayi" };

        private readonly Type tip;
        private readonly Oturum oturum;
        internal Durum durum = new Durum();
        private Durum okunan;
        private Nesne sahip;
        private string diziAdi;

        private Nesne(Type tip, Oturum oturum) : base(tip)
        {
            this.tip = tip;
            this.oturum = oturum;
        }

        internal static T Yeni<T>(Oturum oturum) => (T)Yeni(typeof(T), oturum);

        internal static object Yeni(Type tip, Oturum oturum) => new Nesne(tip, oturum).GetTransparentProxy();

        internal static Nesne Al(object o) => (Nesne)RemotingServices.GetRealProxy(o);

        internal static object Kopyala(object o, Oturum oturum)
        {
            var kaynak = Al(o);
            var kopya = new Nesne(kaynak.tip, oturum) { durum = kaynak.durum.Kopya(oturum) };
            return kopya.GetTransparentProxy();
        }

        public string TypeName
        {
            get { return tip.FullName; }
            set { }
        }

        public bool CanCastTo(Type fromType, object o) => Arayuz(fromType) || fromType.IsAssignableFrom(typeof(MarshalByRefObject));

        public override IMessage Invoke(IMessage msg)
        {
            var cagri = (IMethodCallMessage)msg;
            var metot = (MethodInfo)cagri.MethodBase;
            object[] argumanlar = cagri.Args;
            try
            {
                object sonuc = Calistir(metot, argumanlar);
                foreach (var p in metot.GetParameters().Where(p => p.IsOut && !p.ParameterType.GetElementType().IsValueType))
                {
                    argumanlar[p.Position] = argumanlar[p.Position] ?? Varsayilan(p.ParameterType.GetElementType());
                }
                return new ReturnMessage(sonuc, argumanlar, argumanlar.Length, cagri.LogicalCallContext, cagri);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex, cagri);
            }
        }

        private object Calistir(MethodInfo metot, object[] a)
        {
            string ad = metot.Name;
            Type donus = metot.ReturnType;
            if (metot.DeclaringType == typeof(object))
            {
                return ad == "Equals" ? (object)ReferenceEquals(GetTransparentProxy(), a[0])
                    : ad == "GetHashCode" ? (object)RuntimeHelpers.GetHashCode(this)
                    : ad == "GetType" ? (object)tip : tip.Name;
            }
            switch (ad.ToLowerInvariant())
            {
                case "kayityeni":
                    okunan = oturum.Kaydet(tip, durum.Kopya(oturum), null);
                    return null;
                case "kayitduzelt":
                    okunan = oturum.Kaydet(tip, durum.Kopya(oturum), okunan);
                    return null;
                case "kayitsil":
                    oturum.Sil(tip, okunan);
                    okunan = null;
                    return null;
                case "kayitoku":
                    bool okundu = KayitOku(a.Length > 0 ? a[0] : null, a.Length > 1 ? a[1] as string : "");
                    return donus == typeof(bool) ? (object)okundu : null;
                case "dorleveltransaction":
                    oturum.Islem((TTransactionTipi)a[0]);
                    return null;
            }
            if (ad.StartsWith("Oku") && a.Length > 0)
            {
                // OkuUst(FATIRS_NO, CariKod) gibi anahtarla okuma: parametre adları alan adlarıdır
                var kisit = string.Join(" AND ", metot.GetParameters().Select(p => p.Name + "='" + Convert.ToString(a[p.Position], CultureInfo.InvariantCulture).Replace("'", "''") + "'"));
                bool bulundu = KayitOku(null, kisit);
                return donus == typeof(bool) ? (object)bulundu : null;
            }
            if (sahip != null)
            {
                // Dizi<T>: get_Item(i) / set_Item(i, deger) sahibinin "Ad[i]" değerini ya da T tipli kalemlerinin i'ncisini okur
                string anahtar = diziAdi + "[" + a[0] + "]";
                if (ad == "set_Item")
                {
                    sahip.durum.Degerler[anahtar] = a[1];
                    return null;
                }
                if (sahip.durum.Degerler.TryGetValue(anahtar, out var dizidekiDeger))
                {
                    return dizidekiDeger;
                }
                return Arayuz(donus) && sahip.durum.Listeler.TryGetValue(donus, out var kalemler) && (int)a[0] >= 0 && (int)a[0] < kalemler.Count
                    ? kalemler[(int)a[0]] : Varsayilan(donus);
            }
            if (ad.StartsWith("set_"))
            {
                string anahtar = ad.Substring(4) + string.Concat(a.Take(a.Length - 1).Select(x => "[" + x + "]"));
                durum.Degerler[anahtar] = a[a.Length - 1];
                return null;
            }
            string ozellik = ad.StartsWith("get_") ? ad.Substring(4) : ad;
            string deger = ozellik + string.Concat(a.Select(x => "[" + x + "]"));
            if (durum.Degerler.TryGetValue(deger, out var kayitli))
            {
                return kayitli;
            }
            if (donus.IsGenericType && donus.GetGenericTypeDefinition() == typeof(Dizi<>))
            {
                return new Nesne(donus, oturum) { sahip = this, diziAdi = ozellik }.GetTransparentProxy();
            }
            if (Arayuz(donus))
            {
                if (a.Length == 1 && a[0] is int sira && durum.Listeler.TryGetValue(donus, out var kalemler) && sira >= 0 && sira < kalemler.Count)
                {
                    return kalemler[sira];
                }
                if (!ad.StartsWith("get_") && (ad.IndexOf("yeni", StringComparison.OrdinalIgnoreCase) >= 0 || ad.EndsWith("Ekle")))
                {
                    var kalem = Yeni(donus, oturum);
                    Liste(donus).Add(kalem);
                    return kalem;
                }
                if (!durum.Cocuklar.TryGetValue(deger, out var cocuk))
                {
                    durum.Cocuklar[deger] = cocuk = Yeni(donus, oturum);
                }
                return cocuk;
            }
            if (donus == typeof(int) && a.Length == 0)
            {
                string kok = SayiEkleri.Where(ozellik.EndsWith).Select(e => ozellik.Substring(0, ozellik.Length - e.Length)).FirstOrDefault();
                Type eleman = kok == null ? null : ElemanTipi(metot.DeclaringType, kok);
                if (eleman != null)
                {
                    return durum.Listeler.TryGetValue(eleman, out var liste) ? liste.Count : 0;
                }
            }
            return donus == typeof(void) ? null : Varsayilan(donus);
        }

        /// <summary>Kısıttaki KOLON='değer' eşitliklerine uyan kaydı yükler; kısıt boşsa okunan kaydı, ilk kaydı ya da sonrakini.</summary>
        private bool KayitOku(object okumaTipi, string kisit)
        {
            List<Durum> kayitlar = oturum.Kayitlar(tip);
            Durum bulunan;
            if (!string.IsNullOrEmpty(kisit))
            {
                var kosullar = Kosul.Matches(kisit).Cast<Match>()
                    .Select(m => new { Ad = m.Groups[1].Value.Split('.').Last().Replace("_", "").ToLowerInvariant(), Deger = m.Groups[2].Value.Trim('\'').Replace("''", "'") })
                    .ToList();
                bulunan = kayitlar.FirstOrDefault(k =>
                {
                    var degerler = new Dictionary<string, string>();
                    k.Duzlestir(degerler);
                    return kosullar.All(c => degerler.TryGetValue(c.Ad, out var d) && string.Equals(d, c.Deger, StringComparison.OrdinalIgnoreCase));
                });
            }
            else if (okumaTipi != null && Regex.IsMatch(okumaTipi.ToString(), "Sonraki", RegexOptions.IgnoreCase))
            {
                int i = kayitlar.IndexOf(okunan);
                bulunan = i >= 0 && i + 1 < kayitlar.Count ? kayitlar[i + 1] : null;
            }
            else
            {
                bulunan = okunan != null && kayitlar.Contains(okunan) ? okunan : kayitlar.FirstOrDefault();
            }
            if (bulunan == null)
            {
                return false;
            }
            okunan = bulunan;
            durum = bulunan.Kopya(oturum);
            return true;
        }

        private List<object> Liste(Type eleman)
        {
            if (!durum.Listeler.TryGetValue(eleman, out var liste))
            {
                durum.Listeler[eleman] = liste = new List<object>();
            }
            return liste;
        }

        /// <summary>"Kalem" kökü için arayüzde Kalem/get_Kalem/GetKalem/KalemGetir adlı, arayüz döndüren üyenin tipi.</summary>
        private static Type ElemanTipi(Type arayuz, string kok)
        {
            var adlar = new[] { kok, "get_" + kok, "Get" + kok, kok + "Getir", "get_" + kok + "Getir" };
            return new[] { arayuz }.Concat(arayuz.GetInterfaces())
                .SelectMany(t => t.GetMethods())
                .Where(m => adlar.Contains(m.Name, StringComparer.OrdinalIgnoreCase))
                .Select(m => m.ReturnType.IsGenericType && m.ReturnType.GetGenericTypeDefinition() == typeof(Dizi<>) ? m.ReturnType.GetGenericArguments()[0] : m.ReturnType)
                .Where(Arayuz)
                .FirstOrDefault();
        }

        private static bool Arayuz(Type t) => t.IsInterface && t.Namespace == typeof(Nesne).Namespace;

        internal static object Varsayilan(Type t) => t == typeof(string) ? "" : t.IsValueType ? Activator.CreateInstance(t) : null;
    }
}
