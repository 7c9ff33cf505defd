/*
 * Declares a dual COM interface with no base interface and three members. A parameterless call at
 * 0xcd (205) returns a VARIANT_BOOL as bool, an indexed getter at 0xd0 (208) returns a COM object,
 * and a call at 0xe8 (232) passes a COM object in as an interface pointer.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("643BD29B-FA21-463A-AFE8-BBA99D3C3117"), ComImport]
    public interface ICariYaslandirma
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcd)]
        bool Yaslandir();
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        YaslanCaharItem YaslanListItem([In] int Index);
        [DispId(0xe8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OdemeEmriOlustur([In, MarshalAs(UnmanagedType.Interface)] OdemeEmriOlusBilgi OdemeBilgi);
    }
}
