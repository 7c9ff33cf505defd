/*
 * Binds VTGuvenlikClass to the creatable COM class with the given GUID, exposing one parameterless
 * extern method, SatirBaziGuvenlikEkle, which is forwarded to the native object at DispId 208.
 */
namespace NetOpenX50
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A480683D-BBBB-4B8B-906D-C4EB4E0B6096")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VTGuvenlikClass : IVTGuvenlik, VTGuvenlik {
        
        /// <summary>
        /// Nothing crosses the boundary in either direction; a failing HRESULT comes back as a
        /// COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern void SatirBaziGuvenlikEkle();
    }
}
