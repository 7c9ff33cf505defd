/*
 * Exposes a creatable COM class through extern methods, so no managed logic runs and every call
 * goes to the COM object by DispId. The DispIds fall into blocks: 204 for a hidden method, 301 to
 * 311 for record, transaction, log and block-data calls, and 260 and 401 to 403 for this class's
 * own calls. A DispId is fixed by its attribute, not by where the method sits in the class, so
 * reordering members changes nothing. Changing a DispId value would send the call to a different
 * member of the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{ 
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EDEA8A79-F623-41C2-B41D-776ECEC016E4")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class DisTicMasrafDekontClass : IDisTicMasrafDekont,DisTicMasrafDekont
	{
		/// <summary>
		/// FRestricted and FHidden keep this method out of type-library browsers and macro
		/// languages, but managed code can still call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(204)]
		public virtual extern void HataVer([In] int Kod,[In, MarshalAs(UnmanagedType.BStr)] string Hata,[In, MarshalAs(UnmanagedType.BStr)] string Detay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(301)]
		public virtual extern void kayitYeni();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(302)]
		public virtual extern void kayitDuzelt();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(303)]
		public virtual extern void kayitSil();
		/// <summary>
		/// Kisit defaults to an empty string, so a caller may pass only the read mode, and the bool
		/// result is marshalled back from the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(304)]
		public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi,[In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(305)]
		public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(306)]
		public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
		/// <summary>
		/// The enum argument goes over as its integer value, and an int comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(307)]
		public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(310)]
		public virtual extern void BeginIPSBlockData();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(311)]
		public virtual extern void EndIPSBlockData();
		/// <summary>
		/// The result is a COM interface pointer wrapped for managed use, not an instance built in
		/// managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(260)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DisTicMasrafDekontKalem YeniMasraf();
		/// <summary>
		/// The int argument is passed by value and nothing is returned, so any effect stays inside
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(401)]
		public virtual extern void DekontOku([In] int DekontNo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(403)]
		public virtual extern int YeniDekontNo();
	}
}
