/*
 * Declares a creatable COM class with one extern method, dispatched under DispId 201, that takes
 * an enum value and returns a COM interface for a separate COM type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{ 
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("95242996-DA8A-4679-9920-8E0560A953CB")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class DisticaretClass : IDisTicaret,Disticaret
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(201)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DisTicMasrafDekont YeniMasrafDekont([In] TDisTicTip DisTicaretTip);
	}
}
