/*
 * Binds this type to a creatable COM class whose two methods take no arguments and return nothing.
 * All work happens inside the COM object, and nothing comes back to the caller through these
 * calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{ 
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9592D023-66F7-45D6-865A-AA15D03C6A43")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class DisTicDekMasrafDagitimClass : IDisTicDekMasrafDagitim,DisTicDekMasrafDagitim
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(201)]
		public virtual extern void BelgeleriGetir();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(209)]
		public virtual extern void DagitimHesapla();
	}
}
