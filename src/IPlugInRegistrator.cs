/*
 * Declares a dual COM interface for registering, unregistering and loading plug-in entries keyed
 * by a manufacturer string, along with per-country and per-language path and HTML settings. C#
 * cannot declare parameterized properties, so each one is written as an explicit get_/set_ method
 * pair. The pair is marked SpecialName and shares one DispId, so late-bound callers see a single
 * indexed property. Declaration order fixes the vtable slots, so members must not be reordered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("0CE1B928-A92E-11D2-A1DE-0060086E6D73")]
	public interface IPlugInRegistrator
	{
		/// <summary>
		/// Indexed by lCountry. This getter shares DispId 4 with set_LVKPath, so together they form
		/// one property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_LVKPath(int lCountry);

		/// <summary>
		/// lCountry selects which entry is written, and pVal carries the new value as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(4)]
		void set_LVKPath(int lCountry, [In][MarshalAs(UnmanagedType.BStr)] string pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_PicturePath(int lCountry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(6)]
		void set_PicturePath(int lCountry, [In][MarshalAs(UnmanagedType.BStr)] string pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_MacroPath(int lCountry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(8)]
		void set_MacroPath(int lCountry, [In][MarshalAs(UnmanagedType.BStr)] string pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_XSLPath(int lCountry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(10)]
		void set_XSLPath(int lCountry, [In][MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// Indexed by language rather than by country, unlike the path properties above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_HTML(int lLanguage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(12)]
		void set_HTML(int lLanguage, [In][MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// Only a getter is declared, so this property is read-only here.
		/// </summary>
		[SpecialName]
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TreatAsCLSID([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RegisterHTMLPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

		/// <summary>
		/// The CLSID is passed as a BSTR string, not as a Guid, alongside the manufacturer name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void RegisterActiveXPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf, [MarshalAs(UnmanagedType.BStr)] string bstrCLSID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void RegisterVersion1PlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void UnregisterPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void LoadRegistrationData([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearRegistrationData();

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RegisterNotInstalledPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UnregisterNotInstalledPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

		/// <summary>
		/// The file name crosses as a BSTR, and reading the file is left entirely to the COM
		/// implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void LoadFromIniFile([MarshalAs(UnmanagedType.BStr)] string bstrFilename);
	}
}
