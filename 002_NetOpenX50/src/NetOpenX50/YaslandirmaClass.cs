/*
 * Declares YaslandirmaClass as a creatable COM-imported class whose only member, Calistir, is
 * forwarded to the native object at DispId 203.
 */
namespace NetOpenX50
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("994991CD-42A1-4053-94DC-27D592025BD1")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class YaslandirmaClass : IYaslandirma, Yaslandirma {
        
        /// <summary>
        /// Takes and returns nothing, so a failure appears only as a COMException from a failing
        /// HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern void Calistir();
    }
}
