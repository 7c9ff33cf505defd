/*
 * Maps a creatable COM class to a managed type: each extern method has no managed body, so the
 * runtime forwards the call to the COM object by its DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{ 
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0B1227DD-C005-4049-A5D0-2915A39A1376")]
	public partial class DepoHareketClass : IDepoHareket,DepoHareket
	{
		/// <summary>
		/// The string goes over as a BSTR, and the result comes back as a COM interface pointer
		/// wrapped for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(201)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern HucreHareketKalem YeniHucreHareketKalem([In, MarshalAs(UnmanagedType.BStr)] string HucreKodu);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(211)]
		public virtual extern void HucreHareketSil([In] int Index);
	}
}
