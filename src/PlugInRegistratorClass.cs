/*
 * Exposes a COM registration object to managed code. Constructing the class makes the runtime
 * create the coclass named by its CLSID, and each extern member forwards its call to that object,
 * marshalling strings as BSTRs. Path, HTML and executable settings appear as get_/set_ method
 * pairs indexed by an int. The register, unregister and load methods take a manufacturer string.
 * The PlugInRegistrator interface is bound to the class by CoClass, so callers can write new
 * PlugInRegistrator() and get an instance typed through IPlugInRegistrator2.
 */
namespace Dial.Ralneren.LuminaireDataTools {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate with ComImport lets new create the COM object from this CLSID. ClassInterface
    /// None generates no class interface, so callers reach the members through IPlugInRegistrator2.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("0CE1B929-A92E-11D2-A1DE-0060086E6D73")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PlugInRegistratorClass : IPlugInRegistrator2, PlugInRegistrator {
        /// <summary>
        /// InternalCall extern members have no managed body, and the runtime routes each call
        /// through the COM interface. A getter and setter that share a DispId, here 4, form one
        /// indexed property for IDispatch clients, so if either DispId changes the pair must stay
        /// equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LVKPath(int lCountry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void set_LVKPath(int lCountry, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PicturePath(int lCountry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void set_PicturePath(int lCountry, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MacroPath(int lCountry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void set_MacroPath(int lCountry, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_XSLPath(int lCountry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void set_XSLPath(int lCountry, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HTML(int lLanguage);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HTML(int lLanguage, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// Unlike the other getters this one is indexed by a manufacturer string rather than an
        /// int, and no setter with DispId 15 is declared, so it is read-only.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TreatAsCLSID([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterHTMLPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
        /// <summary>
        /// Unlike the other Register methods it takes a second BSTR, bstrCLSID, alongside the
        /// manufacturer.
        /// </summary>
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterActiveXPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf, [MarshalAs(UnmanagedType.BStr)] string bstrCLSID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void RegisterVersion1PlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadRegistrationData([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRegistrationData();
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterNotInstalledPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterNotInstalledPlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
        /// <summary>
        /// Takes a file name rather than a manufacturer and returns nothing. A failure HRESULT from
        /// the COM object reaches the caller only as an exception raised by interop.
        /// </summary>
        [DispId(0x19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromIniFile([MarshalAs(UnmanagedType.BStr)] string bstrFilename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void LoadLampPlugInRegistrationData([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
        /// <summary>
        /// Indexed by language like get_HTML rather than by country, and it shares DispId 0x1d with
        /// set_Executable.
        /// </summary>
        [DispId(0x1d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Executable(int lLanguage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        public virtual extern void set_Executable(int lLanguage, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// DispId 30 is 0x1e, the value directly after Executable's 0x1d.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterExecutablePlugIn([MarshalAs(UnmanagedType.BStr)] string bstrManuf);
    }

    /// <summary>
    /// The type that creates a PlugInRegistratorClass object.
    /// </summary>
    [ComImport]
    [Guid("A70AEE62-9188-4BB8-BAEF-29689364A268")]
    [CoClass(typeof(PlugInRegistratorClass))]
    public interface PlugInRegistrator : IPlugInRegistrator2 {
    }
}
