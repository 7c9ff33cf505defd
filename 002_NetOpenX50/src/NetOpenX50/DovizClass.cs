/*
 * Maps a creatable COM class to managed code, with every extern method routed to the COM object by
 * DispId. It shares the same blocks as the other record classes: 204 for a hidden method, and 301
 * to 311 for record, transaction, log and block-data calls. DispIds 405 to 407 add a call that
 * takes a date and two calls that move data as text. Strings cross as BSTR in both directions, and
 * DateTime is marshalled by the runtime to the COM date type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{ 
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E1D46479-9801-41E0-9535-543A836BAE19")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class DovizClass : IDoviz,Doviz
	{
		/// <summary>
		/// FRestricted and FHidden hide this method from type-library browsers and macro languages,
		/// but a managed caller can still reach it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(204)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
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
		/// When the second argument is left out, the empty-string default is passed.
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
		/// DovTarih crosses as a COM date value, not as a .NET struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(405)]
		public virtual extern void DovizKurGuncelle([In] DateTime DovTarih);
		/// <summary>
		/// JsonStr is passed in as a BSTR, and nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(406)]
		public virtual extern void LoadFromJson([In, MarshalAs(UnmanagedType.BStr)] string JsonStr);
		/// <summary>
		/// The return value is marked BStr, so the runtime turns the COM string into a managed
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(407)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SaveToJson();
	}
}
