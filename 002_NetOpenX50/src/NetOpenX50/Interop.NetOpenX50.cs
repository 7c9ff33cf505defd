/*
 * Declares managed wrappers for COM coclasses. The runtime creates each object from the class's
 * Guid, used as its CLSID, and routes every extern method to the COM server rather than to managed
 * code. Five of the classes (credit collection, exchange rate, financial group, cost accounting
 * and product disassembly) share one group of ten record and transaction members with the same
 * DispIds, and each adds its own operations. The two reservation classes expose only their own
 * small sets. Strings cross the boundary as BSTRs, and object results come back as runtime
 * callable wrappers typed by the returned interface.
 */
namespace NetOpenX50
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("74C3A858-F8EB-49E7-B2FA-6F55EC00C1D8")]
    public partial class KrediTahsilatAnaClass : IKrediTahsilatAna, KrediTahsilatAna
    {
        /// <summary>
        /// FRestricted together with FHidden marks this member in the type library as hidden from
        /// browsers and not for use from late-bound callers. It stays callable from C# through the
        /// class or its interface. The same signature and DispId 204 recur in each class that
        /// carries the shared record group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// kayitYeni, kayitDuzelt, kayitSil and the members after them up to EndIPSBlockData use
        /// DispIds 301–307, 310 and 311. The same ids appear in each of the five classes with the
        /// common group, so late-bound callers can reach these members with one set of dispatch ids
        /// whatever the concrete class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        public virtual extern void kayitSil();
        /// <summary>
        /// The bool result crosses COM as a VARIANT_BOOL by default and arrives as a managed true
        /// or false. Kisit is optional, so when a caller omits it the compiler inserts the declared
        /// default constant at the call site and a BSTR is still passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        /// <summary>
        /// Enum arguments such as TTransactionTipi, and TNDSTip further down, are passed to the
        /// server as their underlying integer values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// BeginIPSBlockData and EndIPSBlockData take no arguments and return nothing, so the
        /// server can't report any outcome through their signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// MarshalAs(Interface) makes the returned COM pointer come back wrapped in a runtime
        /// callable wrapper typed as KrtThsltItem. The object it wraps belongs to the COM server
        /// and is selected by the integer Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KrtThsltItem KrediKayitItem([In] int Index);
        /// <summary>
        /// HazirlikCalistir and TahsilatKayOlustur take no input and hand back only a bool from the
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(408)]
        public virtual extern bool HazirlikCalistir();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(409)]
        public virtual extern bool TahsilatKayOlustur();
        /// <summary>
        /// DetaySil and DetayGuncelle take the same kind of int Index that KrediKayitItem uses and
        /// return a bool, which is marshalled like the one from kayitOku.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(410)]
        public virtual extern bool DetaySil([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(411)]
        public virtual extern bool DetayGuncelle([In] int Index);
    }

    /// <summary>
    /// Holds the shared record group plus a JSON pair. ClassInterfaceType.None means no class
    /// interface is generated, so members are reached through IKur or Kur.
    /// </summary>
    [ComImport, Guid("CC18B9A3-B8F2-4AB1-9BFC-5DD117D991CC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class KurClass : IKur, Kur
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// LoadFromJson passes the whole JSON text to the server as a single BSTR. SaveToJson
        /// returns one, and the interop marshaller converts that BSTR into a managed string and
        /// frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(411)]
        public virtual extern void LoadFromJson([In, MarshalAs(UnmanagedType.BStr)] string JsonStr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(412)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveToJson();
    }

    /// <summary>
    /// Carries only the shared record group plus SahalariTemizle, which takes no arguments and
    /// returns nothing.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F87455AD-64FB-4588-A87C-693F009BE256")]
    public class MaliGrupClass : IMaliGrup, MaliGrup
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        public virtual extern void EndIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(401)]
        public virtual extern void SahalariTemizle();
    }

    /// <summary>
    /// ComSourceInterfaces names IMaliyetMuhasebesiEvents as the outgoing event interface, written
    /// as a null-separated list ended by a double null. Through IMaliyetMuhasebesiEvents_Event,
    /// managed handlers can subscribe to the server's connection-point events.
    /// </summary>
    [ComImport, Guid("CC4A5470-1C58-4115-9179-0332DD4D6824"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NetOpenX50.IMaliyetMuhasebesiEvents\0\0")]
    public class MaliyetMuhasebesiClass : IMaliyetMuhasebesi, MaliyetMuhasebesi, IMaliyetMuhasebesiEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Calistir uses DispId 410, the same id as DetaySil in the credit collection class and
        /// MamulFireHesapla below. Dispatch ids only have to be unique within one interface, so the
        /// reuse does not clash.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(410)]
        public virtual extern void Calistir();
    }

    /// <summary>
    /// The widest class here. Alongside the shared group it manages line items (YeniKalem,
    /// KalemGetir, KalemCount, kalemSil), serial entries for the document and for each line, and
    /// loading, saving and producing the document.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B9AF83A6-F71F-44B7-8327-D34540AF66B2"), ClassInterface(ClassInterfaceType.None)]
    public class MamulParcalamaClass : IMamulParcalama, MamulParcalama
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(301)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(303)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(305)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(306)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(307)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(311)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Takes a series string and returns a BSTR, which is converted into a managed string on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(539)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SonFisNumarasi([In, MarshalAs(UnmanagedType.BStr)] string Seri);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(540)]
        public virtual extern void IsEmrindenGetir([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);
        /// <summary>
        /// SeriEkle takes two series strings, two description strings and a double quantity, and
        /// returns an int. KalemSeriEkle below takes the same five values preceded by a line index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(537)]
        public virtual extern int SeriEkle([In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
        /// <summary>
        /// SeriOku returns a KalemSeri wrapper chosen by an int index. KalemSeriGetir returns the
        /// same interface type but is addressed by a pair of line and serial indices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(541)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KalemSeri SeriOku([In] int Index);
        /// <summary>
        /// YeniKalem is keyed by a stock code string, while KalemGetir is keyed by an int index.
        /// Both return MamulParcalamaKalem wrappers whose underlying objects are owned by the COM
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(548)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MamulParcalamaKalem YeniKalem([In, MarshalAs(UnmanagedType.BStr)] string StokKodu);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(549)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MamulParcalamaKalem KalemGetir([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(555)]
        public virtual extern int KalemCount();
        /// <summary>
        /// The KalemSeri members (Ekle, Sil, Duzelt, Getir, Count) all take a KalemIndex first.
        /// KalemSeriSil and KalemSeriGetir also take a SeriIndex, whereas KalemSeriDuzelt takes
        /// only the line index plus the same five value fields as KalemSeriEkle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(556)]
        public virtual extern int KalemSeriEkle([In] int KalemIndex, [In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(557)]
        public virtual extern bool KalemSeriSil([In] int KalemIndex, [In] int SeriIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(558)]
        public virtual extern bool KalemSeriDuzelt([In] int KalemIndex, [In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(559)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KalemSeri KalemSeriGetir([In] int KalemIndex, [In] int SeriIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(560)]
        public virtual extern int KalemSeriCount([In] int KalemIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(538)]
        public virtual extern bool kalemSil([In] int Index);
        /// <summary>
        /// FisYukle takes a document number string and returns nothing. Kaydet and FisUret after it
        /// take no arguments and each return a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(546)]
        public virtual extern void FisYukle([In, MarshalAs(UnmanagedType.BStr)] string Fisno);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610612818)]
        public virtual extern bool Kaydet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(406)]
        public virtual extern bool FisUret();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(410)]
        public virtual extern void MamulFireHesapla();
    }

    /// <summary>
    /// Implements none of the shared record group. Its three members take no arguments and return
    /// nothing.
    /// </summary>
    [ComImport, Guid("41D4E378-5E61-4123-BF65-2367DB03BC38"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class MamulRezervasyonuClass : IMamulRezervasyonu, MamulRezervasyonu
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(216)]
        public virtual extern void SiparisSecimListesiHazirla();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(218)]
        public virtual extern void RezervasyonOlustur();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(219)]
        public virtual extern void RezervasyonIptalEt();
    }

    /// <summary>
    /// A list-style class. Get returns a MamulRezervasyonuDeposu wrapper chosen by an int index.
    /// </summary>
    [ComImport, Guid("7A24A132-5512-480C-9297-D19190765B95"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class MamulRezervasyonuDepoListClass : IMamulRezervasyonuDepoList, MamulRezervasyonuDepoList
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MamulRezervasyonuDeposu Get([In] int Index);
        /// <summary>
        /// The Sec flag is marshalled as a VARIANT_BOOL, the default for bool parameters in COM
        /// interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        public virtual extern void TumunuSecVeyaKaldir([In] bool Sec);
    }
}
