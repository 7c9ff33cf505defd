/*
 * Declares UrunMalzemeMaliyetClass as a creatable COM-imported class whose extern InternalCall
 * members are forwarded to the native object registered under its GUID. It shares HataVer, the
 * record members and the block-data pair with UretimClass, under the same DispIds, and adds only
 * Calistir. ComSourceInterfaces names IUrunMalzemeMaliyetEvents as the COM event source. Its
 * string is a null-separated list of interface names closed by a double null. Implementing
 * IUrunMalzemeMaliyetEvents_Event lets .NET code attach handlers as ordinary events, which the
 * runtime connects to the native object's connection points.
 */
namespace NetOpenX50
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("5DF79533-CA8E-4B54-9F44-19AC301C9DFE")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("NetOpenX50.IUrunMalzemeMaliyetEvents\0\0")]
    public partial class UrunMalzemeMaliyetClass : IUrunMalzemeMaliyet, UrunMalzemeMaliyet, IUrunMalzemeMaliyetEvents_Event {
        
        /// <summary>
        /// Marked hidden and restricted by TypeLibFunc 65 (64 + 1), exactly as HataVer is in
        /// UretimClass, with both strings sent as BSTRs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(65)))]
        public virtual extern void HataVer([global::System.Runtime.InteropServices.In()] int Kod, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// Members from here through EndIPSBlockData keep DispIds 301 to 307, 310 and 311, matching
        /// the same-named members of UretimClass. Late-bound code can use the same IDs for these
        /// members in both classes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(301)]
        public virtual extern void kayitYeni();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern void kayitDuzelt();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern void kayitSil();
        
        /// <summary>
        /// Leaving out Kisit compiles the call with an empty string as the second argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern bool kayitOku([global::System.Runtime.InteropServices.In()] TOkumaTipi OkumaTipi, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(305)]
        public virtual extern void DorlevelTransaction([global::System.Runtime.InteropServices.In()] TTransactionTipi TransactionTipi);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(306)]
        public virtual extern void DorlevelLog([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(307)]
        public virtual extern int getirAktifNDS([global::System.Runtime.InteropServices.In()] TNDSTip NDSTip);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(310)]
        public virtual extern void BeginIPSBlockData();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(311)]
        public virtual extern void EndIPSBlockData();
        
        /// <summary>
        /// Calistir has DispId 414 here, 417 in WFTObjectClass and 203 in YaslandirmaClass. A
        /// late-bound caller must therefore look the ID up per class instead of reusing one for the
        /// name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(414)]
        public virtual extern void Calistir();
    }
}
