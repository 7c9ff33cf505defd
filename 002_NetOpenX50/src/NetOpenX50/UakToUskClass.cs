/*
 * Wraps a creatable COM object that builds UretimSonuKayit results from a UretimSonuKayitPrm and
 * returns them by index. The count and indexed getter let callers walk whatever results the COM
 * object holds.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("CFF5D3E9-A72B-4497-97FD-7B87868809AD")]
    public class UakToUskClass : IUakToUsk, UakToUsk
    {
        /// <summary>
        /// The parameter goes across as a COM interface pointer, so the caller passes a
        /// UretimSonuKayitPrm interface, not a managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern bool UretimSonuKayitlariOlustur([In, MarshalAs(UnmanagedType.Interface)] UretimSonuKayitPrm UretimSonuKayitPrm);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UretimSonuKayitSonuc UretimSonuKayitGetir([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        public virtual extern int UretimSonuKayitCount();
    }
}
