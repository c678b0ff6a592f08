/*
 * Declares a dual COM interface through which managed code calls into a COM object that implements
 * it, extending IPlugInConnector with seven members. The runtime routes each call by DispId for
 * late binding or by vtable slot for early binding, so the declaration order fixes those slots.
 * Strings cross as BSTRs and object arguments as IDispatch pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("945D4827-177B-4B81-9A69-4B084EF5E490")]
	public interface IPlugInConnector2 : IPlugInConnector
	{
		/// <summary>
		/// pLum is marshaled as an IDispatch pointer, so it must be COM-visible. The int result
		/// comes straight from the COM implementation.
		/// </summary>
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

		/// <summary>
		/// The BSTR returned by the COM side is converted to a managed string.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetValidManufs();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShellOpen([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename);
		/// <summary>
		/// bModal is a plain 32-bit int, so callers pass a number rather than a bool.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowHTMLDialog([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In][MarshalAs(UnmanagedType.BStr)] string bstrStyle, [In] int bModal, [In][MarshalAs(UnmanagedType.IDispatch)] object pCaller);
	}
}
