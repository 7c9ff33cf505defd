/*
 * Wraps a creatable COM object that holds one UAK record, its UAKKaynak list and its FireDetay
 * entries, all reached through extern methods that forward to that object. UAKOku or UAKYeniKayit
 * establish the record, the list and FireDetay methods edit it by int index, and UAKKaydet or
 * UAKSil act on it.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("AEAC1989-9369-472F-AA8D-5528F3DF62A5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class UAKClass : IUAK, UAK
    {
        /// <summary>
        /// Removes by position and returns nothing, so a bad Index can only surface as a COM
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xec)]
        public virtual extern void UAKKaynakListRemove([In] int Index);
        /// <summary>
        /// Returns an interface to the added UAKKaynak, which the caller fills in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xed)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UAKKaynak UAKKaynakListAdd();
        /// <summary>
        /// Both keys cross as BSTRs; Sira is a string, not an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xee)]
        public virtual extern void UAKOku([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo, [In, MarshalAs(UnmanagedType.BStr)] string Sira);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xef)]
        public virtual extern void UAKSil();
        /// <summary>
        /// DispId 240 is decimal for 0xf0, between UAKSil (0xef) and UAKYeniKayit (0xf1).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(240)]
        public virtual extern void UAKKaydet();
        /// <summary>
        /// Returns a UAK interface, the same interface type this class implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UAK UAKYeniKayit([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);
        /// <summary>
        /// Returns an int from the COM object; FireDetayDuzelt and FireDetaySil report their
        /// outcome as bool instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf4)]
        public virtual extern int FireDetayEkle([In, MarshalAs(UnmanagedType.BStr)] string FireKodu, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf5)]
        public virtual extern int FireDetayCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf8)]
        public virtual extern bool FireDetayDuzelt([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string FireKodu, [In] double Miktar);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FireDetay FireDetayGetir([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf7)]
        public virtual extern bool FireDetaySil([In] int Index);
    }
}
