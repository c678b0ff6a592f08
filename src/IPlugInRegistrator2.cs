/*
 * Declares a dual COM interface through which managed code reads and writes plug-in paths indexed
 * by country or by language, and registers or unregisters plug-ins by a manufacturer string. The
 * runtime calls these members through the vtable in declaration order and through IDispatch by
 * DispId, so each member must keep both its position and its id.
 */
using System;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
    [ComImport,
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    Guid("A70AEE62-9188-4BB8-BAEF-29689364A268")]
    public interface IPlugInRegistrator2 : IPlugInRegistrator
    {
        /// <summary>
        /// Each get_/set_ pair below shares one DispId, so late-bound callers see a single indexed
        /// property and tell the two apart by property-get or property-put invoke flags, while
        /// vtable callers use two separate slots; the int argument is the index.
        /// </summary>
        [DispId(4)]
        string get_LVKPath(int lCountry);

        [DispId(4)]
        void set_LVKPath(int lCountry, [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(6)]
        string get_PicturePath(int lCountry);

        [DispId(6)]
        void set_PicturePath(int lCountry, [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(8)]
        string get_MacroPath(int lCountry);

        [DispId(8)]
        void set_MacroPath(int lCountry, [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(10)]
        string get_XSLPath(int lCountry);

        [DispId(10)]
        void set_XSLPath(int lCountry, [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(12)]
        string get_HTML(int lLanguage);

        [DispId(12)]
        void set_HTML(int lLanguage, [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// Read-only, since no setter shares DispId 0xF, and indexed by a manufacturer string
        /// rather than an int.
        /// </summary>
        [DispId(0xF)]
        string get_TreatAsCLSID([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
        
        // Registration methods

        [DispId(0x10)]
        void RegisterHTMLPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

        [DispId(0x11)]
        void RegisterActiveXPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf, [MarshalAs(UnmanagedType.BStr)] string bstrCLSID);

        [DispId(0x12)]
        void RegisterVersion1PlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

        [DispId(0x13)]
        void UnregisterPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

        [DispId(20)]
        void LoadRegistrationData([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

        [DispId(0x15)]
        void ClearRegistrationData();

        [DispId(0x17)]
        void RegisterNotInstalledPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

        [DispId(0x18)]
        void UnregisterNotInstalledPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

        [DispId(0x19)]
        void LoadFromIniFile([MarshalAs(UnmanagedType.BStr)] string bstrFilename);

        [DispId(0x1A)]
        void LoadLampPlugInRegistrationData([MarshalAs(UnmanagedType.BStr)] string bstrManuf);

        /// <summary>
        /// DispIds 0x1B and 0x1C are skipped; dispatch ids only need to be unique, not consecutive.
        /// </summary>
        [DispId(0x1D)]
        string get_Executable(int lLanguage);

        [DispId(0x1D)]
        void set_Executable(int lLanguage, [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(30)]
        void RegisterExecutablePlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
    }
}
