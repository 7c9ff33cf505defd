/*
 * Declares a dual COM interface extending IMerkez, whose members the runtime forwards to a native
 * object. It redeclares the hidden HataVer at DispId 204 ahead of two void calls at 0x12d (301)
 * and 0x12f (303). Their declaration order fixes the vtable slots.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1FD32C79-DB32-419F-B6E3-3A701ED1B0D1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IBscGrafikRapor : IMerkez
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        void OlcumCiz([In, MarshalAs(UnmanagedType.BStr)] string PerspektifKodu, [In, MarshalAs(UnmanagedType.BStr)] string OlcumKodu);
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ModelCiz();
    }
}
