/*
 * Declares a dual COM callback interface with one member, TargetChanged, which takes its flag as a
 * plain 32-bit int rather than a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("35DF0F22-D40B-4F67-9FAE-30F535850AC5")]
	public interface IPlugInNotifier
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TargetChanged([In] int bTargetAvailable);
	}
}
