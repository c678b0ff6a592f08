/*
 * Extends IPlugInNotifier with a second notification that carries an extra int, plus two read-only
 * int properties. TargetChanged is redeclared first so the derived interface's vtable slots line
 * up.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("DC5C9F7D-04E8-44CA-A4D2-BC5C08785347")]
	public interface IPlugInNotifier2 : IPlugInNotifier
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TargetChanged([In] int bTargetAvailable);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TargetChangedWithSupport([In] int bTargetAvailable, [In] int nLampUpdateFlag);
		/// <summary>
		/// Only a getter is declared, so the property cannot be set through this interface.
		/// </summary>
		[DispId(3)]
		int HasOwnMessageQueue
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(4)]
		int HasOwnWindow
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
