/*
 * Exposes a COM object to .NET through interop: creating the class creates the COM object named by
 * its GUID, and each extern method forwards its call to that object. The managed class has no
 * fields or bodies, so all record state, validation and failures live on the COM side. The shared
 * kayit, transaction, log and IPS block methods sit beside TemMekKomisyon methods that return
 * BnkTemTra interfaces or report success as bool.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach members through the
    /// two implemented interfaces; FCanCreate marks the coclass as creatable by its GUID.
    /// </summary>
    [ComImport, Guid("4B74A183-F557-46AF-B56B-6EB008D838FE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TemMekKomisyonIslemeAnaClass : ITemMekKomisyonIslemeAna, TemMekKomisyonIslemeAna
    {
        /// <summary>
        /// TypeLibFunc 0x41 combines the restricted (0x1) and hidden (0x40) flags, so type library
        /// browsers do not list this member; both strings cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc), TypeLibFunc(0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// The bool comes straight from the COM object; the Kisit default is compiled into each
        /// call site that omits the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        /// <summary>
        /// Takes a TTransactionTipi value and returns nothing, so any transaction state it sets
        /// stays inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x136)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        public virtual extern bool TemMekKomisyonIptal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x193)]
        public virtual extern bool TemMekKomisyonKaydet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x197)]
        public virtual extern bool TemMekKomisyonTersKayit([In] DateTime TersKayitTarih);
        /// <summary>
        /// The result is an interface pointer wrapped as BnkTemTra; Index passes through unchanged,
        /// so its valid range is set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BnkTemTra TemMekKomisyon([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BnkTemTra TemMekKomisyonYeni();
    }
}
