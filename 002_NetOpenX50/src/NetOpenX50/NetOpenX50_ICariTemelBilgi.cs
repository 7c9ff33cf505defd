/*
 * Declares a dual COM interface extending IMerkez with three members: the hidden HataVer at 204,
 * LoadFromJson at 0x181 (385) taking a BSTR, and SaveToJson at 0x182 (386) returning one.
 * ICariEkBilgi has the same shape but different DispIds and a different IID, so a cast from one to
 * the other fails at QueryInterface.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2952D15C-CEB4-4AA3-88BE-1B1F81DAAA70"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ICariTemelBilgi : IMerkez
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x181), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromJson([In, MarshalAs(UnmanagedType.BStr)] string JsonStr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x182)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToJson();
    }
}
