/*
 * Binds this type to a COM class by its Guid, so that new asks COM to create the object registered
 * under that CLSID. Each extern method call is dispatched to that object by its DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX50
{ 
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("6004B06C-08EE-4744-A76F-F675F67A467F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class DinamikDepoClass : IDinamikDepo,DinamikDepo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		public virtual extern void KalemleriHazirla();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(207)]
		public virtual extern void HareketleriIsle();
		/// <summary>
		/// Index is passed by value as a 32-bit int, and the result arrives as a COM interface
		/// wrapped in a runtime callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DepoHareket HareketGetir([In] int Index);
	}
}
