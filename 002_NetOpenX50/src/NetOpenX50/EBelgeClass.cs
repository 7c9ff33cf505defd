/*
 * Exposes a creatable COM class through extern methods with no managed body, each dispatched to
 * the COM object by the DispId on its attribute. DispId 204 and the 301 to 311 block match the
 * other record classes. The 416 to 432 block takes strings, dates, enums and a parameter
 * interface, and returns strings, bools, an int or further COM interfaces. The DispIds are not in
 * source order (427 comes after 428), and dispatch goes by DispId, not by declaration order. Every
 * string crosses as BSTR, and every object crosses as a COM interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{ 
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E608C100-FE09-47FA-874C-A1FE0DBDF13C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class EBelgeClass : IEBelge,EBelge
	{
		/// <summary>
		/// FRestricted and FHidden keep this method out of browsers and macro-language use, but
		/// managed code can still call it.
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
		/// Kisit is optional and defaults to an empty string, and the bool result comes back from
		/// the COM object.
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
		/// Three BSTR arguments and one enum go in, and a BSTR comes back. ZarfId carries its
		/// default through DefaultParameterValue, not through C# default syntax.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(416)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EBelgeGoruntuleme([In, MarshalAs(UnmanagedType.BStr)] string GibFatirsNo,[In, MarshalAs(UnmanagedType.BStr)] string XmlPath,[In] TEBelgeBoxType BelgeTip,[In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string ZarfId);
		/// <summary>
		/// Two BSTRs and an enum go in, and the call reports its result only as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(420)]
		public virtual extern bool EBelgeGonderme([In, MarshalAs(UnmanagedType.BStr)] string FatIrsNo,[In, MarshalAs(UnmanagedType.BStr)] string CariKodu,[In] TFaturaTip FaturaTipi);
		/// <summary>
		/// Both DateTime values go over as COM dates, together with an enum and a bool. The method
		/// returns nothing, so any query result stays in the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(421)]
		public virtual extern void EBelgeSorgula([In] DateTime BASTAR,[In] DateTime BITTAR,[In] TEBelgeBoxType InboxType,[In] bool TumSubeler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(423)]
		public virtual extern bool IptalFaturasiOlustur();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(425)]
		public virtual extern void EBelgeCariGuncelle();
		/// <summary>
		/// The enum travels as its integer value, and the string result comes back as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(426)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EBelgeKabulRet([In, MarshalAs(UnmanagedType.BStr)] string GibFatirsNo,[In] TEBelgeYanitTipi YanitTipi);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(428)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EBelgeKalemKabul([In, MarshalAs(UnmanagedType.BStr)] string GibFatirsNo);
		/// <summary>
		/// Declared after the DispId 428 method but dispatched by its own DispId, 427. It takes no
		/// arguments and returns a COM interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(427)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern EBelgeYanitKalem EBelgeYanitKalemYeni();
		/// <summary>
		/// This method and the DispId 432 method below take the same parameter interface type, so
		/// one parameter object fits either call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(429)]
		public virtual extern bool TopluEBelgeOlustur([In, MarshalAs(UnmanagedType.Interface)] TopluEBelgeOlusturPrm eBelgeParams);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(430)]
		public virtual extern int TopluEBelgeSonucAdedi();
		/// <summary>
		/// Index is a plain int passed by value, and the object returned is a COM interface wrapped
		/// for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(431)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TopluEBelgeSonuc TopluEBelgeSonucGetir([In] int Index);
		/// <summary>
		/// Takes the same TopluEBelgeOlusturPrm type as DispId 429, but dispatches to a different
		/// DispId, so the two calls reach different COM members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(432)]
		public virtual extern bool TopluEBelgeGonder([In, MarshalAs(UnmanagedType.Interface)] TopluEBelgeOlusturPrm eBelgeParams);
	}
}
