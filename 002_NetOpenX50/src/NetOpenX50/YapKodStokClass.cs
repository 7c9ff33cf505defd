/*
 * Declares YapKodStokClass as a creatable COM-imported class with a single extern member. That
 * member hands back EsnYapKod objects from the native side by integer index.
 */
namespace NetOpenX50
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("3F164F6F-DDE3-4CD5-8385-EAB6711A22C0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class YapKodStokClass : IYapKodStok, YapKodStok {
        
        /// <summary>
        /// The returned EsnYapKod interface pointer is wrapped for .NET. Index is passed by value
        /// without any bounds check on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EsnYapKod YapKodListItem([global::System.Runtime.InteropServices.In()] int Index);
    }
}
