namespace NetOpenX50 {
    /// <summary>
    /// Interface IKrediTahsilatAna
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("83C7A2D9-7718-4186-9CF9-93BD3058A99A")]
    public interface IKrediTahsilatAna : IData {
        
        /// <summary>
        /// HataVer
        /// </summary>
        /// <param name="Kod">Kod</param>
        /// <param name="Hata">Hata</param>
        /// <param name="Detay">Detay</param>
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(65))]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void HataVer([System.Runtime.InteropServices.InAttribute()] int Kod, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// kayitYeni
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        void kayitYeni();
        
        /// <summary>
        /// kayitDuzelt
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        void kayitDuzelt();
        
        /// <summary>
        /// kayitSil
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        void kayitSil();
        
        /// <summary>
        /// kayitOku
        /// </summary>
        /// <param name="OkumaTipi">OkumaTipi</param>
        /// <param name="Kisit">Kisit</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        bool kayitOku([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        /// <summary>
        /// DorlevelTransaction
        /// </summary>
        /// <param name="TransactionTipi">TransactionTipi</param>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        void DorlevelTransaction([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        /// <summary>
        /// DorlevelLog
        /// </summary>
        /// <param name="Aciklama">Aciklama</param>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        void DorlevelLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        /// <summary>
        /// getirAktifNDS
        /// </summary>
        /// <param name="NDSTip">NDSTip</param>
        /// <returns>System.Int32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        int getirAktifNDS([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TNDSTip NDSTip);
        
        /// <summary>
        /// BeginIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        void BeginIPSBlockData();
        
        /// <summary>
        /// EndIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        void EndIPSBlockData();
        
        /// <summary>
        /// KrediKayitItem
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>NetOpenX50.KrtThsltItem</returns>
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NetOpenX50.KrtThsltItem KrediKayitItem([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// HazirlikCalistir
        /// </summary>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        bool HazirlikCalistir();
        
        /// <summary>
        /// TahsilatKayOlustur
        /// </summary>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        bool TahsilatKayOlustur();
        
        /// <summary>
        /// DetaySil
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        bool DetaySil([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// DetayGuncelle
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        bool DetayGuncelle([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// Interface IKur
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("98A50F37-541E-4E03-B5D2-5F46A708B522")]
    public interface IKur : IData {
        
        /// <summary>
        /// HataVer
        /// </summary>
        /// <param name="Kod">Kod</param>
        /// <param name="Hata">Hata</param>
        /// <param name="Detay">Detay</param>
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(65))]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void HataVer([System.Runtime.InteropServices.InAttribute()] int Kod, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// kayitYeni
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        void kayitYeni();
        
        /// <summary>
        /// kayitDuzelt
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        void kayitDuzelt();
        
        /// <summary>
        /// kayitSil
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        void kayitSil();
        
        /// <summary>
        /// kayitOku
        /// </summary>
        /// <param name="OkumaTipi">OkumaTipi</param>
        /// <param name="Kisit">Kisit</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        bool kayitOku([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        /// <summary>
        /// DorlevelTransaction
        /// </summary>
        /// <param name="TransactionTipi">TransactionTipi</param>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        void DorlevelTransaction([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        /// <summary>
        /// DorlevelLog
        /// </summary>
        /// <param name="Aciklama">Aciklama</param>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        void DorlevelLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        /// <summary>
        /// getirAktifNDS
        /// </summary>
        /// <param name="NDSTip">NDSTip</param>
        /// <returns>System.Int32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        int getirAktifNDS([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TNDSTip NDSTip);
        
        /// <summary>
        /// BeginIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        void BeginIPSBlockData();
        
        /// <summary>
        /// EndIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        void EndIPSBlockData();
        
        /// <summary>
        /// LoadFromJson
        /// </summary>
        /// <param name="JsonStr">JsonStr</param>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        void LoadFromJson([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string JsonStr);
        
        /// <summary>
        /// SaveToJson
        /// </summary>
        /// <returns>System.String</returns>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SaveToJson();
    }
    
    /// <summary>
    /// Interface IMaliGrup
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("3603A419-FB06-4805-BF72-58C30333C50C")]
    public interface IMaliGrup : IData2 {
        
        /// <summary>
        /// HataVer
        /// </summary>
        /// <param name="Kod">Kod</param>
        /// <param name="Hata">Hata</param>
        /// <param name="Detay">Detay</param>
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(65))]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void HataVer([System.Runtime.InteropServices.InAttribute()] int Kod, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// kayitYeni
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        void kayitYeni();
        
        /// <summary>
        /// kayitDuzelt
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        void kayitDuzelt();
        
        /// <summary>
        /// kayitSil
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        void kayitSil();
        
        /// <summary>
        /// kayitOku
        /// </summary>
        /// <param name="OkumaTipi">OkumaTipi</param>
        /// <param name="Kisit">Kisit</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        bool kayitOku([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        /// <summary>
        /// DorlevelTransaction
        /// </summary>
        /// <param name="TransactionTipi">TransactionTipi</param>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        void DorlevelTransaction([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        /// <summary>
        /// DorlevelLog
        /// </summary>
        /// <param name="Aciklama">Aciklama</param>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        void DorlevelLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        /// <summary>
        /// getirAktifNDS
        /// </summary>
        /// <param name="NDSTip">NDSTip</param>
        /// <returns>System.Int32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        int getirAktifNDS([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TNDSTip NDSTip);
        
        /// <summary>
        /// BeginIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        void BeginIPSBlockData();
        
        /// <summary>
        /// EndIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        void EndIPSBlockData();
        
        /// <summary>
        /// SahalariTemizle
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        void SahalariTemizle();
    }
    
    /// <summary>
    /// Interface IMaliyetMuhasebesi
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("053D0404-162C-4768-A21C-A01992CA2A33")]
    public interface IMaliyetMuhasebesi : IData {
        
        /// <summary>
        /// HataVer
        /// </summary>
        /// <param name="Kod">Kod</param>
        /// <param name="Hata">Hata</param>
        /// <param name="Detay">Detay</param>
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(65))]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void HataVer([System.Runtime.InteropServices.InAttribute()] int Kod, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// kayitYeni
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        void kayitYeni();
        
        /// <summary>
        /// kayitDuzelt
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        void kayitDuzelt();
        
        /// <summary>
        /// kayitSil
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        void kayitSil();
        
        /// <summary>
        /// kayitOku
        /// </summary>
        /// <param name="OkumaTipi">OkumaTipi</param>
        /// <param name="Kisit">Kisit</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        bool kayitOku([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        /// <summary>
        /// DorlevelTransaction
        /// </summary>
        /// <param name="TransactionTipi">TransactionTipi</param>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        void DorlevelTransaction([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        /// <summary>
        /// DorlevelLog
        /// </summary>
        /// <param name="Aciklama">Aciklama</param>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        void DorlevelLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        /// <summary>
        /// getirAktifNDS
        /// </summary>
        /// <param name="NDSTip">NDSTip</param>
        /// <returns>System.Int32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        int getirAktifNDS([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TNDSTip NDSTip);
        
        /// <summary>
        /// BeginIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        void BeginIPSBlockData();
        
        /// <summary>
        /// EndIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        void EndIPSBlockData();
        
        /// <summary>
        /// Calistir
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        void Calistir();
    }
    
    /// <summary>
    /// IMaliyetMuhasebesiEvents_OnInfoEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IMaliyetMuhasebesiEvents_OnInfoEventHandler();
    
    /// <summary>
    /// Interface IMaliyetMuhasebesiEvents
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B9CC925E-F56B-4329-BCA5-485B38C00452")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMaliyetMuhasebesiEvents {
        
        /// <summary>
        /// OnInfo
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void OnInfo();
    }
    
    /// <summary>
    /// Interface IMamulParcalama
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("9711C740-8C02-4594-8847-675E11204797")]
    public interface IMamulParcalama : IData {
        
        /// <summary>
        /// HataVer
        /// </summary>
        /// <param name="Kod">Kod</param>
        /// <param name="Hata">Hata</param>
        /// <param name="Detay">Detay</param>
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)(65))]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void HataVer([System.Runtime.InteropServices.InAttribute()] int Kod, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// kayitYeni
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        void kayitYeni();
        
        /// <summary>
        /// kayitDuzelt
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        void kayitDuzelt();
        
        /// <summary>
        /// kayitSil
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        void kayitSil();
        
        /// <summary>
        /// kayitOku
        /// </summary>
        /// <param name="OkumaTipi">OkumaTipi</param>
        /// <param name="Kisit">Kisit</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        bool kayitOku([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        /// <summary>
        /// DorlevelTransaction
        /// </summary>
        /// <param name="TransactionTipi">TransactionTipi</param>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        void DorlevelTransaction([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        /// <summary>
        /// DorlevelLog
        /// </summary>
        /// <param name="Aciklama">Aciklama</param>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        void DorlevelLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        /// <summary>
        /// getirAktifNDS
        /// </summary>
        /// <param name="NDSTip">NDSTip</param>
        /// <returns>System.Int32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        int getirAktifNDS([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TNDSTip NDSTip);
        
        /// <summary>
        /// BeginIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        void BeginIPSBlockData();
        
        /// <summary>
        /// EndIPSBlockData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        void EndIPSBlockData();
        
        /// <summary>
        /// SonFisNumarasi
        /// </summary>
        /// <param name="Seri">Seri</param>
        /// <returns>System.String</returns>
        [System.Runtime.InteropServices.DispIdAttribute(539)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SonFisNumarasi([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri);
        
        /// <summary>
        /// IsEmrindenGetir
        /// </summary>
        /// <param name="IsEmriNo">IsEmriNo</param>
        [System.Runtime.InteropServices.DispIdAttribute(540)]
        void IsEmrindenGetir([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IsEmriNo);
        
        /// <summary>
        /// SeriEkle
        /// </summary>
        /// <param name="Seri1">Seri1</param>
        /// <param name="Seri2">Seri2</param>
        /// <param name="Aciklama1">Aciklama1</param>
        /// <param name="Aciklama2">Aciklama2</param>
        /// <param name="Miktar">Miktar</param>
        /// <returns>System.Int32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(537)]
        int SeriEkle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama2, [System.Runtime.InteropServices.InAttribute()] double Miktar);
        
        /// <summary>
        /// SeriOku
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>NetOpenX50.KalemSeri</returns>
        [System.Runtime.InteropServices.DispIdAttribute(541)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NetOpenX50.KalemSeri SeriOku([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// YeniKalem
        /// </summary>
        /// <param name="StokKodu">StokKodu</param>
        /// <returns>NetOpenX50.MamulParcalamaKalem</returns>
        [System.Runtime.InteropServices.DispIdAttribute(548)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NetOpenX50.MamulParcalamaKalem YeniKalem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StokKodu);
        
        /// <summary>
        /// KalemGetir
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>NetOpenX50.MamulParcalamaKalem</returns>
        [System.Runtime.InteropServices.DispIdAttribute(549)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NetOpenX50.MamulParcalamaKalem KalemGetir([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// KalemCount
        /// </summary>
        /// <returns>System.Int32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(555)]
        int KalemCount();
        
        /// <summary>
        /// KalemSeriEkle
        /// </summary>
        /// <param name="KalemIndex">KalemIndex</param>
        /// <param name="Seri1">Seri1</param>
        /// <param name="Seri2">Seri2</param>
        /// <param name="Aciklama1">Aciklama1</param>
        /// <param name="Aciklama2">Aciklama2</param>
        /// <param name="Miktar">Miktar</param>
        /// <returns>System.Int32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(556)]
        int KalemSeriEkle([System.Runtime.InteropServices.InAttribute()] int KalemIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama2, [System.Runtime.InteropServices.InAttribute()] double Miktar);
        
        /// <summary>
        /// KalemSeriSil
        /// </summary>
        /// <param name="KalemIndex">KalemIndex</param>
        /// <param name="SeriIndex">SeriIndex</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(557)]
        bool KalemSeriSil([System.Runtime.InteropServices.InAttribute()] int KalemIndex, [System.Runtime.InteropServices.InAttribute()] int SeriIndex);
        
        /// <summary>
        /// KalemSeriDuzelt
        /// </summary>
        /// <param name="KalemIndex">KalemIndex</param>
        /// <param name="Seri1">Seri1</param>
        /// <param name="Seri2">Seri2</param>
        /// <param name="Aciklama1">Aciklama1</param>
        /// <param name="Aciklama2">Aciklama2</param>
        /// <param name="Miktar">Miktar</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(558)]
        bool KalemSeriDuzelt([System.Runtime.InteropServices.InAttribute()] int KalemIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama2, [System.Runtime.InteropServices.InAttribute()] double Miktar);
        
        /// <summary>
        /// KalemSeriGetir
        /// </summary>
        /// <param name="KalemIndex">KalemIndex</param>
        /// <param name="SeriIndex">SeriIndex</param>
        /// <returns>NetOpenX50.KalemSeri</returns>
        [System.Runtime.InteropServices.DispIdAttribute(559)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NetOpenX50.KalemSeri KalemSeriGetir([System.Runtime.InteropServices.InAttribute()] int KalemIndex, [System.Runtime.InteropServices.InAttribute()] int SeriIndex);
        
        /// <summary>
        /// KalemSeriCount
        /// </summary>
        /// <param name="KalemIndex">KalemIndex</param>
        /// <returns>System.Int32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(560)]
        int KalemSeriCount([System.Runtime.InteropServices.InAttribute()] int KalemIndex);
        
        /// <summary>
        /// kalemSil
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(538)]
        bool kalemSil([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// FisYukle
        /// </summary>
        /// <param name="Fisno">Fisno</param>
        [System.Runtime.InteropServices.DispIdAttribute(546)]
        void FisYukle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Fisno);
        
        /// <summary>
        /// Kaydet
        /// </summary>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0x60000052)]
        bool Kaydet();
        
        /// <summary>
        /// FisUret
        /// </summary>
        /// <returns>System.Boolean</returns>
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        bool FisUret();
        
        /// <summary>
        /// MamulFireHesapla
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        void MamulFireHesapla();
    }
    
    /// <summary>
    /// Interface IMamulRezervasyonu
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("F060ECE8-CDF6-48D8-A0C1-C23E428C655E")]
    public interface IMamulRezervasyonu {
        
        /// <summary>
        /// SiparisSecimListesiHazirla
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        void SiparisSecimListesiHazirla();
        
        /// <summary>
        /// RezervasyonOlustur
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        void RezervasyonOlustur();
        
        /// <summary>
        /// RezervasyonIptalEt
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        void RezervasyonIptalEt();
    }
    
    /// <summary>
    /// Interface IMamulRezervasyonuDepoList
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("D035E8B1-D86B-41C0-80C1-BAEDCD7A3AAA")]
    public interface IMamulRezervasyonuDepoList {
        
        /// <summary>
        /// Get
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>NetOpenX50.MamulRezervasyonuDeposu</returns>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NetOpenX50.MamulRezervasyonuDeposu Get([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// TumunuSecVeyaKaldir
        /// </summary>
        /// <param name="Sec">Sec</param>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void TumunuSecVeyaKaldir([System.Runtime.InteropServices.InAttribute()] bool Sec);
    }
    
    /// <summary>
    /// Interface IMamulRezervasyonuOlusanBelgelerList
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("9B4FC8E5-FD27-47CE-837C-577344B768D3")]
    public interface IMamulRezervasyonuOlusanBelgelerList {
        
        /// <summary>
        /// Get
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>NetOpenX50.MamulRezervasyonuOlusanBelge</returns>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NetOpenX50.MamulRezervasyonuOlusanBelge Get([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// Interface IMamulRezervasyonuSiparisSecimList
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("B0FE2D43-824B-432C-91AF-94F966BE1721")]
    public interface IMamulRezervasyonuSiparisSecimList {
        
        /// <summary>
        /// Get
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>NetOpenX50.MamulRezervasyonuSiparisSecim</returns>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NetOpenX50.MamulRezervasyonuSiparisSecim Get([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// TumunuSecVeyaKaldir
        /// </summary>
        /// <param name="Sec">Sec</param>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void TumunuSecVeyaKaldir([System.Runtime.InteropServices.InAttribute()] bool Sec);
    }
}
