/*
 * Declares a dual COM interface with a single member at DispId 210. It takes an int Index and
 * returns a string that the runtime converts from the native BSTR.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("D6952EF1-0D5F-472D-B9EF-4CC9E59CD56E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ICRMCustomFields
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AlanItem([In] int Index);
    }
}
