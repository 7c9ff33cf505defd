/*
 * Wraps a creatable COM class whose extern methods forward to the COM object created from its
 * GUID.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8A87473F-FFB0-46A4-82BA-5A0DCFBA9491"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class TopluFaturaClass : ITopluFatura, TopluFatura
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe5)]
        public virtual extern void IrsaliyeleriFaturalastir();
        /// <summary>
        /// Takes one Irsaliyeno per call, so excluding several documents takes several calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe8)]
        public virtual extern void HaricTutulacakBelgeNoEkle([In, MarshalAs(UnmanagedType.BStr)] string Irsaliyeno);
    }
}
