/*
 * Wraps a creatable COM object whose kalem list and serial entries live inside that object and are
 * addressed by int index. Callers build or load content with FisYukle, IsEmrindenGetir or
 * YeniKalem, change it through the kalem and seri methods, and finish with FisUret or Kaydet. Each
 * extern forwards directly to the COM object, so bounds checks, failures and call-order rules come
 * only from the COM side. Items come back as TersUSKKalem and KalemSeri interfaces.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("061D728E-5140-4490-8BC6-44A773D0AF93"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class TersUSKClass : ITersUSK, TersUSK
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc), TypeLibFunc(0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// 310 decimal equals 0x136, so this matches BeginIPSBlockData in the sibling wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Returns nothing, so a failed load can only surface as a COM error, which interop raises
        /// as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x222)]
        public virtual extern void FisYukle([In, MarshalAs(UnmanagedType.BStr)] string Fisno);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21c)]
        public virtual extern void IsEmrindenGetir([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);
        /// <summary>
        /// Reports the outcome as bool instead of throwing; a caller that ignores false goes on
        /// with an unchanged kalem list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21a)]
        public virtual extern bool kalemSil([In] int Index);
        /// <summary>
        /// Gives the item count that bounds the Index arguments of KalemGetir, kalemSil and the
        /// KalemSeri methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22b)]
        public virtual extern int KalemCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19b)]
        public virtual extern void MamulFireHesapla();
        /// <summary>
        /// Adds one serial entry to the kalem at KalemIndex; Miktar is a double, so fractional
        /// quantities pass unchanged to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22c)]
        public virtual extern int KalemSeriEkle([In] int KalemIndex, [In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
        /// <summary>
        /// Takes the same fields as KalemSeriEkle but no KalemIndex, so managed code names no
        /// target item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x219)]
        public virtual extern int SeriEkle([In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22d)]
        public virtual extern bool KalemSeriSil([In] int KalemIndex, [In] int SeriIndex);
        /// <summary>
        /// Has no SeriIndex, unlike KalemSeriSil, so managed code names no particular serial entry
        /// under the kalem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22e)]
        public virtual extern bool KalemSeriDuzelt([In] int KalemIndex, [In, MarshalAs(UnmanagedType.BStr)] string Seri1, [In, MarshalAs(UnmanagedType.BStr)] string Seri2, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In, MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x230)]
        public virtual extern int KalemSeriCount([In] int KalemIndex);
        /// <summary>
        /// Shares DispId 0x196 with TemMekKomisyonIptal in another wrapper; dispatch identifiers
        /// are scoped to each interface, so they do not clash.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        public virtual extern bool FisUret();
        /// <summary>
        /// 0x60000052 is 1610612818 in decimal, far above the other identifiers here, so late-bound
        /// callers must use exactly this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60000052)]
        public virtual extern bool Kaydet();
        /// <summary>
        /// Returns a BSTR built by the COM object for the given Seri.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SonFisNumarasi([In, MarshalAs(UnmanagedType.BStr)] string Seri);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KalemSeri SeriOku([In] int Index);
        /// <summary>
        /// Takes a StokKodu and returns a TersUSKKalem interface that the caller fills in on the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x224)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TersUSKKalem YeniKalem([In, MarshalAs(UnmanagedType.BStr)] string StokKodu);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x225)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TersUSKKalem KalemGetir([In] int Index);
        /// <summary>
        /// Takes two indices: KalemIndex is bounded by KalemCount and SeriIndex by KalemSeriCount
        /// for that kalem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KalemSeri KalemSeriGetir([In] int KalemIndex, [In] int SeriIndex);
    }
}
