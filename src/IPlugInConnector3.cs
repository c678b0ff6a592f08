/*
 * Extends IPlugInConnector2 with two members that take a VARIANT instead of an IDispatch pointer.
 * COM interop builds a derived ComImport interface's vtable only from its own declarations. The
 * inherited members are therefore redeclared first, in the same order and with the same DispIds,
 * so the two new members land in the following slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("0506B5E8-493F-404D-B8F3-CB98D778CEF2")]
	public interface IPlugInConnector3 : IPlugInConnector2
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddLuminaireToProject([In][MarshalAs(UnmanagedType.IDispatch)] object pLum);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddLuminaireToUserDatabase([In][MarshalAs(UnmanagedType.IDispatch)] object pLum);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseWindow();
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DBServerDown();
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetValidManufs();
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShellOpen([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowHTMLDialog([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In][MarshalAs(UnmanagedType.BStr)] string bstrStyle, [In] int bModal, [In][MarshalAs(UnmanagedType.IDispatch)] object pCaller);

		/// <summary>
		/// These members must stay after the redeclared ones, because reordering would shift the
		/// vtable slots that early-bound callers rely on. pLumData is passed by reference as a
		/// VARIANT, since UnmanagedType.Struct on object marshals as VARIANT.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddLuminaireToProject2([In][MarshalAs(UnmanagedType.Struct)] ref object pLumData);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddLuminaireToUserDatabase2([In][MarshalAs(UnmanagedType.Struct)] ref object pLumData);
	}
}
