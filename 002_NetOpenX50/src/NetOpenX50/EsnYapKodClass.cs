/*
 * Binds a creatable COM class by Guid and routes its two extern methods to the COM object by
 * DispId. One takes an int and returns a COM interface, and the other passes two strings as BSTR.
 * The fully qualified attribute names have the same meaning as the short forms used in the other
 * classes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{ 
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("4F68AD20-841C-4722-9145-BED7A69A85E9")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public partial class EsnYapKodClass : IEsnYapKod,EsnYapKod
	{
		/// <summary>
		/// Index crosses as an int by value, and the result is a COM interface, not a managed
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern EsnekOzellik OzellikDegerListItem([In] int Index);
		/// <summary>
		/// Both strings go over as BSTR, and nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(204)]
		public virtual extern void OzellikDegerEkle([In, MarshalAs(UnmanagedType.BStr)] string Ozellik,[In, MarshalAs(UnmanagedType.BStr)] string Deger);
	}
}
