// Stand-in for the ERP's COM objects (NetOpenX50 cannot run here): ONE generic object that serves any
// NetOpenX50 interface a Kernel.yeniXxx(...) call returns. Properties keep what is set; a member that
// returns an interface gives a child object; kalemYeni/XEkle-style members add to a list that counts and
// indexers read. Record calls keep records in the company's memory (Oturum), apart for each kind the object
// was made for (yeniFatura(Sirket, Tip)'s type): kayitYeni, kayitDuzelt, every *Kaydet, Sakla, Tamamla and
// FisUret save (a line saves the document it belongs to, with the auto keys a save gives); kayitOku, Oku*,
// *Yukle, *Getir, *Oku and *Hazirla load by the key values or filter given, narrowed by the values set before
// (a void load with keys that finds nothing throws); kayitSil, Sil, *Sil and MakbuzIptal delete what was loaded, *KalemleriSil
// empties the lines; NumaraDegistir and Kopyala save the document read under the new values, in place or as a copy;
// Irsaliye2Fatura-style calls save the document handed in with this one's lines; any other bool operation answers
// whether the object holds something.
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

        /// <summary>Kaydın türü: nesnenin yapıldığı tür (yeniFatura'nın tipi, yeniBankaHavaleEftVirman'ın hesabı ...).</summary>
        public string Tur = "";

        /// <summary>Değerlerin, alt nesnelerin ve kalemlerin kopyası; kopyalanan alt nesneler ve kalemler ust'e bağlanır.</summary>
        public Durum Kopya(Oturum oturum, Nesne ust = null)
        {
            var kopya = new Durum { Degerler = new Dictionary<string, object>(Degerler, StringComparer.OrdinalIgnoreCase) };
            foreach (var cocuk in Cocuklar)
            {
                kopya.Cocuklar[cocuk.Key] = Nesne.Kopyala(cocuk.Value, oturum, ust);
            }
            foreach (var liste in Listeler)
            {
                kopya.Listeler[liste.Key] = liste.Value.Select(o => Nesne.Kopyala(o, oturum, ust)).ToList();
            }
            return kopya;
        }

        /// <summary>Kendi, alt nesnelerinin ve kalemlerinin değerleri, adları alt çizgisiz küçük harfle (CARI_KOD = CariKod).</summary>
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
            foreach (var cocuk in Cocuklar.Values.Concat(Listeler.Values.SelectMany(l => l)))
            {
                Nesne.Al(cocuk).durum.Duzlestir(hedef);
            }
        }

        /// <summary>
        /// Anahtarın bulduğu eski değerin yerine yenisini yazar, kendinde, alt nesnelerinde ve kalemlerinde: adı anahtarın adıyla
        /// biten alanlarda (FATIRS_NO, STra_FATIRSNO), belgede öyle alan yoksa (MakbuzOku(DocumentNumber)) o değeri taşıyan her alanda.
        /// </summary>
        public void Degistir(KeyValuePair<string, string> anahtar, string yeni, bool? adla = null)
        {
            adla = adla ?? Nesne.Degerleri(this).Keys.Any(a => a.EndsWith(anahtar.Key));
            foreach (var alan in Degerler.Keys.ToList())
            {
                if (Degerler[alan] is string eski && string.Equals(eski, anahtar.Value, StringComparison.OrdinalIgnoreCase)
                    && (adla == false || alan.Replace("_", "").ToLowerInvariant().EndsWith(anahtar.Key)))
                {
                    Degerler[alan] = yeni;
                }
            }
            foreach (var cocuk in Cocuklar.Values.Concat(Listeler.Values.SelectMany(l => l)))
            {
                Nesne.Al(cocuk).durum.Degistir(anahtar, yeni, adla);
            }
        }
    }

    internal class Nesne : RealProxy, IRemotingTypeInfo
    {
        private static readonly Regex Kosul = new Regex(@"(?:\w+\()?([\w\.]+)(?:\s*,[^=]*\))?\s*=\s*('(?:[^']|'')*'|[-\w\.]+)");
        private static readonly Regex Yukleme = new Regex("^Oku|(Yukle|Getir|Oku)$|Hazirla", RegexOptions.IgnoreCase);
        private static readonly Regex OtoAnahtar = new Regex("^(IncKeyNo|OtoSiraNo|SIRANO|OlcumSiraNo)$", RegexOptions.IgnoreCase);
        private static readonly string[] SayiEkleri = { "Adedi", "Count", "Sayisi", "Sayi" };

        private readonly Type tip;
        private readonly Oturum oturum;
        private readonly List<Type> kaliplar = new List<Type>();
        private readonly HashSet<string> verilenler = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        internal Durum durum = new Durum();
        private Durum okunan;
        private string tur = "";
        private List<KeyValuePair<string, string>> filtre;
        private List<KeyValuePair<string, string>> anahtar;
        private Nesne ust;
        private Nesne sahip;
        private string diziAdi;

        private Nesne(Type tip, Oturum oturum) : base(tip)
        {
            this.tip = tip;
            this.oturum = oturum;
        }

        /// <summary>Yeni nesne; tur, yeniXxx(Sirket, ...) çağrısının şirketten sonraki değerleri (nesnenin yapıldığı tür).</summary>
        internal static T Yeni<T>(Oturum oturum, params object[] tur) => (T)new Nesne(typeof(T), oturum)
        {
            tur = string.Join("|", tur.Select(t => t is Enum ? Convert.ToInt64(t).ToString() : Convert.ToString(t, CultureInfo.InvariantCulture)))
        }.GetTransparentProxy();

        internal static Nesne Al(object o) => (Nesne)RemotingServices.GetRealProxy(o);

        internal static object Kopyala(object o, Oturum oturum, Nesne ust)
        {
            var kaynak = Al(o);
            var kopya = new Nesne(kaynak.tip, oturum) { ust = ust, okunan = kaynak.okunan, tur = kaynak.tur };
            kopya.durum = kaynak.durum.Kopya(oturum, kopya);
            return kopya.GetTransparentProxy();
        }

        /// <summary>Bu nesnenin ait olduğu belge: alt nesnenin ya da kalemin en üstteki sahibi.</summary>
        private Nesne Kok => ust == null ? this : ust.Kok;

        /// <summary>Çağrının üzerinde çalışacağı bir şey var mı: okunmuş kayıt, verilen değer ya da kalem.</summary>
        private bool Dolu => okunan != null || durum.Degerler.Count > 0 || durum.Listeler.Values.Any(l => l.Count > 0);

        public string TypeName
        {
            get { return tip.FullName; }
            set { }
        }

        /// <summary>Nesnenin yerine geçtiği arayüzler: kendi tipi ve dönüştürüldüğü her arayüz, atalarıyla.</summary>
        private IEnumerable<Type> Turler => new[] { tip }.Concat(kaliplar).SelectMany(Arayuzler).Distinct();

        public bool CanCastTo(Type fromType, object o)
        {
            if (Arayuz(fromType) && !kaliplar.Contains(fromType))
            {
                kaliplar.Add(fromType);
            }
            return Arayuz(fromType) || fromType.IsAssignableFrom(typeof(MarshalByRefObject));
        }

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
                return ad == "Equals" ? ReferenceEquals(GetTransparentProxy(), a[0])
                    : ad == "GetHashCode" ? RuntimeHelpers.GetHashCode(this)
                    : ad == "GetType" ? tip : tip.Name;
            }
            switch (ad.ToLowerInvariant())
            {
                case "kayityeni":
                    Kaydet(true);
                    return null;
                case "kayitduzelt":
                    Kaydet(false);
                    return null;
                case "kayitsil":
                    SilVeyaHata(donus);
                    return null;
                case "kayitoku":
                    bool okundu = KayitOku(a.Length > 0 ? a[0] : null, a.Length > 1 ? a[1] as string : "");
                    return donus == typeof(bool) ? okundu : null;
                case "dorleveltransaction":
                    oturum.Islem((TTransactionTipi)a[0]);
                    return null;
            }
            bool islem = sahip == null && !ad.StartsWith("get_") && !ad.StartsWith("set_");
            if (islem && ad == "Tamamla" && !durum.Listeler.Values.Any(l => l.Count > 0))
            {
                // kalemsiz tamamlanan belge (Dekomas: BelgeGetir, TumKalemleriSil, Tamamla) artık durmaz
                Sil();
                return null;
            }
            if (islem && (ad.EndsWith("Kaydet") || ad == "Sakla" || ad == "Tamamla" || ad == "FisUret"))
            {
                Kaydet(false);
                return donus == typeof(bool) ? true : Varsayilan(donus);
            }
            if (islem && ad.EndsWith("KalemleriSil") && a.Length == 0)
            {
                // TumKalemleriSil: belgenin kalemlerini boşaltır; belge Tamamla ile kaydedilir
                foreach (var l in durum.Listeler.Values)
                {
                    l.Clear();
                }
                return null;
            }
            // MakbuzIptal: okunan kaydı siler; okumasız iptal (OzelHesapIptal) bir şey yapmaz
            bool silme = islem && (Regex.IsMatch(ad, "^Sil|(Sil|Remove)$") || ad.EndsWith("Iptal") && okunan != null);
            if (silme && a.Length == 0)
            {
                return SilVeyaHata(donus);
            }
            if (silme && a.Length == 1 && a[0] is int silinecek)
            {
                // kalemSil(i), OlcumSil(i), SilRecete(i), UAKKaynakListRemove(i): listenin i'nci kalemini çıkarır
                var liste = durum.Listeler.TryGetValue(ElemanTipi(Regex.Replace(ad, "^Sil|(Sil|Remove)$", "")) ?? typeof(void), out var l) ? l : null;
                bool cikti = liste != null && silinecek >= 0 && silinecek < liste.Count;
                if (cikti)
                {
                    liste.RemoveAt(silinecek);
                    KokuKaydet();
                }
                return donus == typeof(bool) ? cikti : Varsayilan(donus);
            }
            if (islem && (donus == typeof(void) || donus == typeof(bool)) && Yukleme.IsMatch(ad) && a.All(x => x == null || x is string || x.GetType().IsValueType))
            {
                // anahtarla okuma: parametre adı alan adıysa o alan, değilse değeri taşıyan alan eşleşir (BelgeYukle(MaintenanceOrderNumber));
                // nesnenin kendi alanının boş metni de anahtardır (PlanlamaKayitGetir'in STOK_KODU=''), okumadan önce verilen değerler
                // okumayı daraltır (KasaKod, sonra Oku(belgeNo, cariKod, tarih))
                var alanlar = Turler.SelectMany(t => t.GetProperties()).Select(o => Kosulu(o.Name, "").Key).ToList();
                var kosullar = metot.GetParameters().Where(p => !Bos(a[p.Position]) || a[p.Position] is string && alanlar.Contains(Kosulu(p.Name, "").Key))
                    .Select(p => Kosulu(p.Name, a[p.Position])).ToList();
                var verilen = durum.Degerler.Where(d => verilenler.Contains(d.Key) && !Bos(d.Value)).Select(d => Kosulu(d.Key, d.Value)).ToList();
                bool bulundu = a.Length > 0 ? Bul(kosullar, verilen) : okunan != null ? KayitOku(null, "") : Bul(durum.Degerler.Where(d => !Bos(d.Value)).Select(d => Kosulu(d.Key, d.Value)).ToList());
                if (bulundu && a.Length > 0)
                {
                    anahtar = metot.GetParameters().Select(p => Kosulu(p.Name, a[p.Position])).ToList();
                }
                if (!bulundu && a.Length > 0 && donus == typeof(void))
                {
                    throw new System.Runtime.InteropServices.COMException("Kayıt bulunamadı.");
                }
                return donus == typeof(bool) ? bulundu : null;
            }
            if (islem && (donus == typeof(string) || donus == typeof(int)) && (ad.Contains("Numara") && a.Length == 1 && a[0] is string || ad.StartsWith("Yeni") && ad.EndsWith("No") && a.Length == 0))
            {
                // YeniNumara(Seri), SonFisNumarasi(FisSeri), YeniNumaraAl(Seri_No), YeniDekontNo(): serinin bu tip için sıradaki numarası;
                // seri aynı adlı alana, YeniNumaraAl'ın numarası belgenin numara alanına (Dekont_No) yazılır
                string seri = a.Length == 1 ? (string)a[0] : "";
                var kayitlar = oturum.Kayitlar(tip);
                string Numara(int n) => seri + n.ToString().PadLeft(Math.Max(15 - seri.Length, 1), '0');
                // bu tipin bir kaydında duran numara atlanır: int numara bir *No alanında (aynı seriyle), metin numara herhangi bir alanda
                int no = oturum.Sira(tip.Name + "|" + seri, n => kayitlar.Any(k => donus == typeof(int)
                    ? k.Degerler.Any(d => d.Key.EndsWith("No") && Equals(d.Value, n)) && (seri == "" || k.Degerler.Values.Contains(seri))
                    : Degerleri(k).Values.Contains(Numara(n), StringComparer.OrdinalIgnoreCase)));
                foreach (var alan in Turler.SelectMany(t => t.GetProperties()))
                {
                    if (alan.PropertyType == typeof(string) && a.Length == 1 && alan.Name == metot.GetParameters()[0].Name)
                    {
                        durum.Degerler[alan.Name] = seri;
                    }
                    else if (donus == typeof(int) && alan.PropertyType == typeof(int) && alan.Name.EndsWith("_No"))
                    {
                        durum.Degerler[alan.Name] = no;
                    }
                }
                return donus == typeof(int) ? no : Numara(no);
            }
            if (islem && donus == typeof(void) && (ad == "NumaraDegistir" || ad == "Kopyala") && okunan != null && anahtar != null)
            {
                // NumaraDegistir(yeniNo, yeniCari, ...): okunan belge, okuyan anahtarın aynı sıradaki değerleri yerine boş olmayan
                // yenileriyle kaydedilir; Kopyala(yeniNo, ...): belge şimdiki haliyle, kalemleriyle ve yeni numarasıyla yeni kayıt olur
                var belge = ad == "Kopyala" ? Al(Kopyala(GetTransparentProxy(), oturum, null)) : this;
                for (int i = 0; i < a.Length && i < anahtar.Count; i++)
                {
                    if (a[i] is string yeni && yeni != "" && anahtar[i].Value != "")
                    {
                        belge.durum.Degistir(anahtar[i], yeni);
                    }
                }
                belge.Kaydet(ad == "Kopyala");
                return null;
            }
            if (islem && donus == typeof(void) && a.Length == 1 && a[0] != null && RemotingServices.IsTransparentProxy(a[0]) && Al(a[0]).tip == tip)
            {
                // Irsaliye2Fatura(oFatura), Siparis2IrsFat(oFatura): belgenin kalemleri verilen belgeye geçer ve o belge yeni kayıt olur
                var hedef = Al(a[0]);
                foreach (var liste in durum.Listeler)
                {
                    hedef.Liste(liste.Key).AddRange(liste.Value.Select(k => Kopyala(k, oturum, hedef)));
                }
                hedef.Kaydet(true);
                return null;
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
                verilenler.Add(anahtar);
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
                if (islem && (ad.IndexOf("yeni", StringComparison.OrdinalIgnoreCase) >= 0 || ad.EndsWith("Ekle") || ad.EndsWith("Add")))
                {
                    return KalemEkle(donus, metot, a);
                }
                if (a.Length == 0 && durum.Listeler.TryGetValue(donus, out var okunanlar) && okunanlar.Count > 0)
                {
                    // OkunanHesTra, OkunanKayit, detayEkOku(): okunan ya da eklenen kalem
                    return okunanlar[0];
                }
                if (!durum.Cocuklar.TryGetValue(deger, out var cocuk))
                {
                    durum.Cocuklar[deger] = cocuk = new Nesne(donus, oturum) { ust = this }.GetTransparentProxy();
                }
                return cocuk;
            }
            Type eklenen = islem && ad.EndsWith("Ekle") ? ElemanTipi(ad.Substring(0, ad.Length - 4)) : null;
            if (eklenen != null)
            {
                // SeriEkle(Seri1, ...), FireDetayEkle(FireKodu, Miktar): parametreleri alanlarına yazılmış yeni kalem
                KalemEkle(eklenen, metot, a);
                return donus == typeof(int) ? (object)(Liste(eklenen).Count - 1) : Varsayilan(donus);
            }
            if (donus == typeof(int) && a.Length == 0)
            {
                string kok = SayiEkleri.Where(ozellik.EndsWith).Select(e => ozellik.Substring(0, ozellik.Length - e.Length)).FirstOrDefault();
                Type eleman = kok == null ? null : ElemanTipi(kok);
                if (eleman != null)
                {
                    return durum.Listeler.TryGetValue(eleman, out var liste) ? liste.Count : 0;
                }
            }
            if (islem && donus == typeof(bool) && a.Length == 0)
            {
                // Gonder(), SayimiIsle(), SayimIslemeIptali(): üzerinde çalışacağı bir şey varsa başarılı
                return Dolu;
            }
            return donus == typeof(void) ? null : Varsayilan(donus);
        }

        /// <summary>Kaydeder: bir belgenin kalemi ya da alt nesnesiyse okunmuş belgesini, değilse kendini otomatik anahtarlarıyla.</summary>
        private void Kaydet(bool yeni)
        {
            if (ust != null && Kok.okunan != null)
            {
                Kok.Kaydet(false);
                return;
            }
            Numarala();
            var kayit = durum.Kopya(oturum);
            // düzeltilen kayıt kaydedildiği türde kalır (hesapsız kaydedilen havale, hesabıyla okunup düzeltilince de)
            kayit.Tur = yeni || okunan == null ? tur : okunan.Tur;
            okunan = oturum.Kaydet(tip, kayit, yeni ? null : okunan);
            verilenler.Clear();
        }

        private void KokuKaydet()
        {
            if (Kok.okunan != null)
            {
                Kok.Kaydet(false);
            }
        }

        /// <summary>INCKEYNO, OtoSiraNo, SIRANO, OlcumSiraNo: verilmemişse bu tipin kayıtlarında olmayan sıradaki numara; kalemlerde ve alt nesnelerde de.</summary>
        private void Numarala()
        {
            foreach (var p in Arayuzler(tip).SelectMany(t => t.GetProperties()).Where(p => p.PropertyType == typeof(int) && OtoAnahtar.IsMatch(p.Name)))
            {
                if (!durum.Degerler.TryGetValue(p.Name, out var no) || Bos(no))
                {
                    var kayitlar = oturum.Kayitlar(tip);
                    durum.Degerler[p.Name] = oturum.Sira(tip.Name + "." + p.Name, n => kayitlar.Any(k => k.Degerler.TryGetValue(p.Name, out var kayitli) && Equals(kayitli, n)));
                }
            }
            foreach (var alt in durum.Cocuklar.Values.Concat(durum.Listeler.Values.SelectMany(l => l)))
            {
                Al(alt).Numarala();
            }
        }

        /// <summary>Okunan kaydı siler; bir belgenin kalemiyse onu belgeden çıkarıp belgeyi kaydeder. Okunan yoksa false.</summary>
        private bool Sil()
        {
            if (ust != null && Kok.okunan != null)
            {
                var vekil = GetTransparentProxy();
                bool cikti = ust.durum.Listeler.Values.Any(l => l.Remove(vekil));
                KokuKaydet();
                return cikti;
            }
            if (okunan == null)
            {
                return false;
            }
            oturum.Sil(tip, okunan);
            okunan = null;
            return true;
        }

        private object SilVeyaHata(Type donus)
        {
            bool silindi = Sil();
            if (!silindi && donus != typeof(bool))
            {
                throw new System.Runtime.InteropServices.COMException("Silinecek kayıt okunmadı.");
            }
            return donus == typeof(bool) ? silindi : null;
        }

        /// <summary>Kısıttaki KOLON='değer' eşitliklerine uyan kaydı yükler; kısıt boşsa okunan kaydı, ilk kaydı (otIlk, oIlkKayit...) ya da sonrakini.</summary>
        private bool KayitOku(object okumaTipi, string kisit)
        {
            if (!string.IsNullOrEmpty(kisit))
            {
                // kısıt nesnede kalır: ardından kısıtsız okuma (kayitOku(), oxIlk) onun bulduklarında okur
                filtre = Kosul.Matches(kisit).Cast<Match>().Select(m => Kosulu(m.Groups[1].Value, m.Groups[2].Value.Trim('\'').Replace("''", "'"))).ToList();
                return Bul(filtre);
            }
            List<Durum> kayitlar = Kayitlar().Where(k => filtre == null || Uyar(k, filtre)).ToList();
            Durum bulunan;
            if (okumaTipi != null && Regex.IsMatch(okumaTipi.ToString(), "Sonraki", RegexOptions.IgnoreCase))
            {
                int i = kayitlar.IndexOf(okunan);
                bulunan = i >= 0 && i + 1 < kayitlar.Count ? kayitlar[i + 1] : null;
            }
            else
            {
                bulunan = okunan != null && kayitlar.Contains(okunan) ? okunan
                    : okumaTipi == null || okumaTipi.ToString().Contains("Ilk") ? kayitlar.FirstOrDefault() : null;
            }
            if (bulunan == null)
            {
                return false;
            }
            Yukle(bulunan);
            return true;
        }

        /// <summary>
        /// Koşullara uyan kaydı yükler. Bu tipin kaydı yoksa kalem tiplerinin uyan kayıtlarını kalem listesine doldurur
        /// (SayimGirisleriniYukle). Bir koşul, adı kayıttaki bir alanın adıysa o alanla, değilse değeri taşıyan herhangi bir alanla eşleşir.
        /// </summary>
        private bool Bul(List<KeyValuePair<string, string>> kosullar, List<KeyValuePair<string, string>> verilen = null)
        {
            var bulunan = kosullar.Count == 0 ? null : Kayitlar().FirstOrDefault(k => Uyar(k, kosullar) && (verilen == null || Uyar(k, verilen, true)));
            if (bulunan != null)
            {
                Yukle(bulunan);
                return true;
            }
            okunan = null;
            bool doldu = false;
            foreach (var satirTipi in kosullar.Count == 0 ? new Type[0] : KalemOkuyanlar(Turler).Select(m => m.Value).Distinct())
            {
                var satirlar = oturum.Kayitlar(satirTipi).Where(k => Uyar(k, kosullar)).ToList();
                if (satirlar.Count > 0)
                {
                    durum.Listeler[satirTipi] = satirlar.Select(k => new Nesne(satirTipi, oturum) { ust = this, okunan = k }.Doldur(k)).ToList();
                    doldu = true;
                }
            }
            return doldu;
        }

        /// <summary>Kayıt koşullara uyuyor mu; yalnizAdla ise (okumadan önce verilen değerler) yalnız kayıtta aynı adlı alan varsa karşılaştırılır.</summary>
        private static bool Uyar(Durum kayit, List<KeyValuePair<string, string>> kosullar, bool yalnizAdla = false)
        {
            var degerler = Degerleri(kayit);
            return kosullar.All(c => degerler.TryGetValue(c.Key, out var d)
                ? string.Equals(d, c.Value, StringComparison.OrdinalIgnoreCase)
                : yalnizAdla || c.Value == "" || degerler.Values.Contains(c.Value, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Bu tipin, nesnenin yapıldığı türle kaydedilmiş kayıtları; kaydedilirken boş kalan tür parçası (hesapsız kaydedilen havale),
        /// nesnenin o parçadaki değerini kaydın bir alanı taşıyorsa uyar.
        /// </summary>
        private List<Durum> Kayitlar() => oturum.Kayitlar(tip).Where(TurUyar).ToList();

        private bool TurUyar(Durum kayit)
        {
            string[] kayitli = kayit.Tur.Split('|'), aranan = tur.Split('|');
            return kayit.Tur == tur || kayitli.Length == aranan.Length
                && kayitli.Zip(aranan, (k, a) => k == a || k == "" && Degerleri(kayit).Values.Contains(a, StringComparer.OrdinalIgnoreCase)).All(u => u);
        }

        internal static Dictionary<string, string> Degerleri(Durum kayit)
        {
            var degerler = new Dictionary<string, string>();
            kayit.Duzlestir(degerler);
            return degerler;
        }

        private static KeyValuePair<string, string> Kosulu(string kolon, object deger) => new KeyValuePair<string, string>(
            kolon.Split('.').Last().Replace("_", "").ToLowerInvariant(), Convert.ToString(deger, CultureInfo.InvariantCulture));

        private void Yukle(Durum kayit)
        {
            okunan = kayit;
            Doldur(kayit);
            verilenler.Clear();
        }

        /// <summary>Kaydın değerlerini alır; önceden verilmiş alt nesneler yerinde kalır ve kaydınkilerle doldurulur.</summary>
        private object Doldur(Durum kaynak)
        {
            var onceki = durum.Cocuklar;
            durum = kaynak.Kopya(oturum, this);
            foreach (var cocuk in onceki)
            {
                Al(cocuk.Value).Doldur(durum.Cocuklar.TryGetValue(cocuk.Key, out var yeni) ? Al(yeni).durum : new Durum());
                durum.Cocuklar[cocuk.Key] = cocuk.Value;
            }
            return GetTransparentProxy();
        }

        /// <summary>Yeni kalem: parametreleri aynı adlı alanlarına yazılır (YeniKalem(StokKodu), OlcumYeni(OlcumKodu)).</summary>
        private object KalemEkle(Type eleman, MethodInfo metot, object[] a)
        {
            var kalem = new Nesne(eleman, oturum) { ust = this };
            foreach (var p in metot.GetParameters())
            {
                var alan = Arayuzler(eleman).SelectMany(t => t.GetProperties()).FirstOrDefault(o => string.Equals(o.Name, p.Name, StringComparison.OrdinalIgnoreCase));
                if (alan != null && a[p.Position] != null)
                {
                    kalem.durum.Degerler[alan.Name] = alan.PropertyType == typeof(DateTime) && a[p.Position] is double tarih ? DateTime.FromOADate(tarih)
                        : alan.PropertyType.IsInstanceOfType(a[p.Position]) ? a[p.Position] : Convert.ChangeType(a[p.Position], alan.PropertyType, CultureInfo.InvariantCulture);
                }
            }
            Liste(eleman).Add(kalem.GetTransparentProxy());
            return kalem.GetTransparentProxy();
        }

        private List<object> Liste(Type eleman)
        {
            if (!durum.Listeler.TryGetValue(eleman, out var liste))
            {
                durum.Listeler[eleman] = liste = new List<object>();
            }
            return liste;
        }

        /// <summary>
        /// "Kalem" kökünün kalem tipi: nesnenin arayüzlerinde Kalem/get_Kalem/GetKalem/KalemGetir/KalemOku/okuKalem adlı, tek int
        /// parametreyle arayüz döndüren üyenin tipi; yoksa adı kökle başlayan ya da kökün başı olan (OdemeKalemAdedi: get_Odeme)
        /// böyle bir üyenin, o da yoksa kökle aynı adlı arayüz.
        /// </summary>
        private Type ElemanTipi(string kok)
        {
            var adaylar = KalemOkuyanlar(Turler);
            return adaylar.Where(m => string.Equals(m.Key, kok, StringComparison.OrdinalIgnoreCase)).Select(m => m.Value).FirstOrDefault()
                ?? adaylar.Where(m => m.Key.StartsWith(kok, StringComparison.OrdinalIgnoreCase)).Select(m => m.Value).FirstOrDefault()
                ?? adaylar.Where(m => m.Key.Length > 0 && kok.StartsWith(m.Key, StringComparison.OrdinalIgnoreCase)).Select(m => m.Value).FirstOrDefault()
                ?? new[] { typeof(Nesne).Assembly.GetType(typeof(Nesne).Namespace + "." + kok) }.FirstOrDefault(t => t != null && Arayuz(t));
        }

        /// <summary>Arayüzlerin kalem okuyan üyeleri (tek int parametreyle arayüz döndüren ya da Dizi&lt;T&gt;): kök adı ve kalem tipi.</summary>
        private static List<KeyValuePair<string, Type>> KalemOkuyanlar(IEnumerable<Type> arayuzler) => arayuzler.SelectMany(t => t.GetMethods())
            .Where(m => m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(int) || m.ReturnType.IsGenericType && m.ReturnType.GetGenericTypeDefinition() == typeof(Dizi<>))
            .Select(m => new KeyValuePair<string, Type>(Regex.Replace(m.Name, "^(get_|Get|oku)|(Getir|Oku)$", ""), m.ReturnType.IsGenericType ? m.ReturnType.GetGenericArguments()[0] : m.ReturnType))
            .Where(m => Arayuz(m.Value))
            .ToList();

        private static IEnumerable<Type> Arayuzler(Type arayuz) => new[] { arayuz }.Concat(arayuz.GetInterfaces());

        private static bool Arayuz(Type t) => t.IsInterface && t.Namespace == typeof(Nesne).Namespace;

        private static bool Bos(object o) => o == null || o.Equals(Varsayilan(o.GetType())) || o is DateTime t && t == DateTime.MinValue;

        internal static object Varsayilan(Type t) => t == typeof(string) ? "" : t.IsValueType && t != typeof(void) ? Activator.CreateInstance(t) : null;
    }
}
