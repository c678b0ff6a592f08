/*
 * Declares .NET views of COM interfaces for a luminaire data component, so managed code can call
 * it through runtime callable wrappers. None of the members has a managed body: each call is
 * forwarded by the runtime into the COM object. Data goes in as BSTR strings, 32-bit integers and
 * VARIANTs, and comes back as integers, VARIANTs or IDispatch objects that callers cast or use
 * late-bound. The three creator interfaces form a chain in which each one restates its predecessor
 * before adding members, so GUIDs, DispIds and declaration order must all match the component's
 * type library. Warning 1591, which asks for XML documentation on public members, is off for these
 * declarations and restored after them.
 */
#pragma warning disable 1591

namespace Dial.Ralneren.LuminaireDataTools {
    
    
    /// <summary>
    /// The flags are Dual, Dispatchable and NonExtensible. The interface can be called through its
    /// vtable or through IDispatch. The component adds no members at run time, so every callable
    /// member must appear here.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("D3162C97-DE97-11d1-B6C8-204C4F4F5020")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IStaticCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// Because the interface is dual, late-bound callers reach Count through IDispatch by this
        /// DispId, so it must equal the id in the component's type library. The getter carries the
        /// same id, so the property and its accessor resolve to one dispatch member. There is no
        /// setter, so assigning Count from .NET does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int Count {
            // MethodImplOptions.InternalCall means there is no managed body. On a ComImport
            // interface the runtime routes the call to the COM object's vtable slot. Because
            // PreserveSig is not set, a failing HRESULT becomes an exception instead of a return
            // value.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, the member through which IDispatch clients ask
        /// for an enumerator. The custom marshaler wraps the IEnumVARIANT the component returns in
        /// a managed IEnumerator, so foreach yields the component's items as objects. The new
        /// keyword hides IEnumerable.GetEnumerator so this marshaling applies. The marshaler's
        /// assembly is named by strong name and must be loadable at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its only visible result is whatever Count,
        /// the indexer and later enumerators report afterwards. A failure arrives as a COMException
        /// rather than as a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE, which makes this the default member that
        /// late-bound callers reach with collection(i) syntax. UnmanagedType.Struct on an object
        /// marshals the index as a VARIANT, so a boxed int, string or other value travels with its
        /// own variant type. Which kinds of index the component accepts is decided on its side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
            // The VARIANT that comes back is converted to a managed object: numbers and strings
            // arrive boxed, interface pointers as COM wrappers. Callers therefore cast the result
            // or use dynamic.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// Unlike IStaticCollection, this interface lacks FNonExtensible, so the type library does not
    /// promise that its dispatch members are a closed set. Every call takes plain values and only
    /// ExecuteSearchQuery returns anything. The interface keeps no state and enforces no order, so
    /// any required sequence, such as opening before adding conditions, is the component's rule.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("62EF28AD-FDFB-11d2-A1F7-0060086E6D73")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IStdQuery {
        
        /// <summary>
        /// The manufacturer goes over as a BSTR, and the language and country as 32-bit integers.
        /// The declaration gives those integers no range or coding, so pass the values the
        /// component's data uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lLanguage, int lCountry);
        
        /// <summary>
        /// The criterion name is a BSTR, while the condition is a VARIANT, so a boxed number or
        /// string keeps its variant type across the call. Each call is a separate COM call; nothing
        /// on the managed side collects or merges conditions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCondition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCriterium, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varCondition);
        
        /// <summary>
        /// Table and field are both plain BSTRs. A null string marshals as a null BSTR, and whether
        /// the component accepts that is decided by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddReturnField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrField);
        
        /// <summary>
        /// The result is an IDispatch pointer surfaced as object, so its runtime type is a COM
        /// wrapper. Cast it to an interface the object implements, for example IStaticCollection if
        /// it supports that one, or call it late-bound. If QueryInterface fails, the cast throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object ExecuteSearchQuery();
    }
    
    /// <summary>
    /// Create methods each return an IDispatch object; Add methods take nothing; and the Save, Send
    /// and Remove methods write to files, databases, a project or a response. Because the Add
    /// methods receive no arguments, any input they use is held by the component object between
    /// calls. That makes one creator instance stateful across a sequence of calls.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D08F69BE-683F-11d4-A25B-0060086E6D73")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IULDCreator {
        
        /// <summary>
        /// The filename is a BSTR that the component resolves itself, so any checks on the path
        /// must happen in .NET before the call. The returned IDispatch arrives as a COM wrapper
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        /// <summary>
        /// Takes the same manufacturer, language and country values as IStdQuery.OpenDatabase, plus
        /// an article id; only the manufacturer is a string. RemoveFromDatabase has the identical
        /// parameter list, so the same four values can be passed there unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateFromDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);
        
        /// <summary>
        /// This member and the four after it, DispIds 3 to 7, take no arguments and each return an
        /// IDispatch wrapper. The declarations do not link a created object to the Add method of
        /// the same name; any such link is kept by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateProduct();
        
        /// <summary>
        /// The returned object is reached only through IDispatch unless the caller knows an
        /// interface it implements. Late binding resolves member names at run time, so a misspelt
        /// name fails then, not at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateDataItem();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateLightEmittingObj();
        
        /// <summary>
        /// Same shape as the other Create members: no input, and an object reference as the only
        /// output. Release is left to the wrapper, so the COM object lives until the wrapper is
        /// collected or released explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreatePhotometricObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateLampData();
        
        /// <summary>
        /// The Add members, DispIds 8 to 12, are void and parameterless, so they return no code to
        /// check. Failure is reported only as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDataItem();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddLightEmittingObj();
        
        /// <summary>
        /// This member has no Create counterpart of its own. Its position between
        /// AddLightEmittingObj and AddPhotometricObj fixes its vtable slot, so inserting or
        /// reordering declarations here shifts every later slot and misroutes early-bound calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddEmergencyLightEmittingObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPhotometricObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddLampData();
        
        /// <summary>
        /// Unlike CreateFromFile, this member is void, so whatever it loads is not handed back to
        /// the caller but stays with the component object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPhotometricObjFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        /// <summary>
        /// The filename goes out as a BSTR and nothing is returned. Success is the absence of an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveULD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        /// <summary>
        /// Takes the manufacturer, language and country but no article id, and returns a 32-bit
        /// int. The declaration gives that int no further meaning, so read it as the component
        /// defines it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SaveToDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lLanguage, int lCountry);
        
        /// <summary>
        /// Mirrors CreateFromDatabase's parameters exactly but is void, so the caller learns only
        /// through an exception that the call failed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveFromDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);
        
        /// <summary>
        /// Parameterless with an int result. Since error HRESULTs are thrown, the int is only the
        /// component's result on success.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SendToUserDatabase();
        
        /// <summary>
        /// Same shape as SendToUserDatabase: no input and an int on success. It differs from it
        /// only by DispId and slot position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SendToProject();
        
        /// <summary>
        /// The response parameter is marshaled as an IDispatch pointer, so the argument must be an
        /// object the runtime can pass to the component through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendToASPResponse([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pResponse);
        
        /// <summary>
        /// DispIds jump from 19 to 21 here. Ids must stay exactly as the component's type library
        /// has them, so do not renumber them. Both flags are plain 32-bit ints, not bool, so pass
        /// integer values rather than relying on a bool conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateFromURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL, int bAsynchronous, int bShowUI);
    }
    
    /// <summary>
    /// Restates every IULDCreator member with new, in the same order and with the same DispIds.
    /// .NET does not build a ComImport interface's vtable from its base interface, so slots come
    /// only from the members declared here. Dropping or reordering a restated member would send
    /// early-bound calls to the wrong slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("E9CA30FF-C37D-4a2e-9F93-83A5BC06EA56")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IULDCreator2 : IULDCreator {
        
        /// <summary>
        /// Calls through an IULDCreator2 reference bind to these restated members, and calls
        /// through an IULDCreator reference bind to the base ones. Each reaches the same COM object
        /// through its own interface pointer obtained by QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateFromDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateProduct();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateDataItem();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateLightEmittingObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreatePhotometricObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateLampData();
        
        /// <summary>
        /// The Add members keep the base order exactly, so a call made through this interface lands
        /// in the same position as the matching call through IULDCreator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddDataItem();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddLightEmittingObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddEmergencyLightEmittingObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddPhotometricObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddLampData();
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void LoadPhotometricObjFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SaveULD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        /// <summary>
        /// The int result and the manufacturer, language and country arguments are unchanged from
        /// the base, which keeps this signature compatible with the slot the component exposes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int SaveToDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lLanguage, int lCountry);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void RemoveFromDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int SendToUserDatabase();
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int SendToProject();
        
        /// <summary>
        /// The IDispatch marshaling on the response argument must be repeated here. The attribute
        /// on the base declaration does not carry over to the restated member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SendToASPResponse([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pResponse);
        
        /// <summary>
        /// This stays the last restated member so that the earlier interface's layout is complete
        /// before the new members begin.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateFromURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL, int bAsynchronous, int bShowUI);
        
        /// <summary>
        /// This is the first member new to this version, placed after every restated one so the
        /// inherited slots keep their positions. Each parameter is marked [In] as input only: the
        /// two strings go as BSTRs, and the id and count as 32-bit ints. It returns an IDispatch
        /// wrapper like the other Create members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateLampDataFromDatabase([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, [System.Runtime.InteropServices.InAttribute()] int lLampID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrControlGearType, [System.Runtime.InteropServices.InAttribute()] int lNoLamps);
        
        /// <summary>
        /// Parameterless and void like the other Add members, so whatever it combines is taken from
        /// state inside the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPhotometricObjToLampData();
    }
    
    /// <summary>
    /// Derives from IULDCreator2 and restates all 22 inherited members (the 20 of IULDCreator and
    /// the 2 added by IULDCreator2) before adding two of its own. The same layout rule applies:
    /// declaration order, not inheritance, defines the vtable.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0B6EBFE0-B004-4f61-84DA-0E745CBB2E63")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IULDCreator3 : Dial.Ralneren.LuminaireDataTools.IULDCreator2 {
        
        /// <summary>
        /// An IULDCreator3 reference can call all 24 members directly, with no cast back to the
        /// earlier interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateFromDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateProduct();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateDataItem();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateLightEmittingObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreatePhotometricObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateLampData();
        
        /// <summary>
        /// As in IULDCreator2, these Add members must stay in the base order; the slot each one
        /// occupies is shared by all three interface versions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddDataItem();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddLightEmittingObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddEmergencyLightEmittingObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddPhotometricObj();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddLampData();
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void LoadPhotometricObjFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SaveULD([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int SaveToDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lLanguage, int lCountry);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void RemoveFromDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);
        
        /// <summary>
        /// The int on success and exceptions on failure match the earlier declarations of this
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int SendToUserDatabase();
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int SendToProject();
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SendToASPResponse([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pResponse);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateFromURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURL, int bAsynchronous, int bShowUI);
        
        /// <summary>
        /// Restated with the same [In] markings as in IULDCreator2, so the signature and slot stay
        /// identical to that version.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateLampDataFromDatabase([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrManufacturer, [System.Runtime.InteropServices.InAttribute()] int lLampID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrControlGearType, [System.Runtime.InteropServices.InAttribute()] int lNoLamps);
        
        /// <summary>
        /// This is the last restated member; the two new ones follow it, so the first 22 members
        /// line up with IULDCreator2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddPhotometricObjToLampData();
        
        /// <summary>
        /// pVar is a by-ref VARIANT marked [In], so it is marshaled as input to the component. A
        /// managed array placed in it travels as a VARIANT holding a SAFEARRAY. The declaration
        /// does not state the element type or layout the component reads. The result is an
        /// IDispatch wrapper like CreateFromFile's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateFromSafearray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVar);
        
        /// <summary>
        /// Takes the same VARIANT input as CreateFromSafearray but is void, like
        /// LoadPhotometricObjFromFile, so the loaded data stays with the component instead of being
        /// returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPhotometricObjFromSafearray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVar);
    }
}
#pragma warning restore 1591
