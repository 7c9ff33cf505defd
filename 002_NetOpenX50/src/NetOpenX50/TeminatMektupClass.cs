/*
 * Wraps a creatable COM class so that new creates the COM object by its GUID and every extern
 * method forwards to it. The shared kayit, transaction, log and IPS block members match those of
 * the sibling wrappers, and MektupIslem passes a TTeminatMektupIslem value and returns the COM
 * result.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Attribute order differs from the sibling wrappers, but attribute order has no effect on how
    /// C# or interop treats the class.
    /// </summary>
    [ComImport, Guid("AD97341F-E2DD-400D-B850-F51C70366087"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class TeminatMektupClass : ITeminatMektup, TeminatMektup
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
        /// DispId 310 is the decimal form of 0x136, the same identifier that the sibling wrappers
        /// give BeginIPSBlockData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Returns the COM object's bool for the requested TTeminatMektupIslem value; managed code
        /// does not check the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1be)]
        public virtual extern bool MektupIslem([In] TTeminatMektupIslem IslemTipi);
    }
}
