/*
 * Declares managed views of COM dual interfaces so .NET code can drive database-bound combo box,
 * edit and list box controls, a collection that can be appended to and pruned, lamp plug-in
 * objects, and luminaire plug-ins with their connector. Nothing here runs on its own: the runtime
 * builds call wrappers from these declarations. It matches each interface by its Guid and each
 * member by vtable position, and it uses the DispId when a caller binds late. Arguments marked
 * BStr and Struct are converted by the interop marshaler on every call, so callers pass ordinary
 * .NET strings and objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using System.Collections;
namespace Dial.Ralneren.LuminaireDataTools
{
    /// <summary>
    /// The interface is dual and dispatchable. Members bind by vtable slot as well
    /// as by DispId, so the declaration order of every member must match the registered type
    /// library. Reordering, inserting or removing a member shifts the slots and makes calls land on
    /// the wrong method.
    /// </summary>
    [ComImport, Guid("61508704-7006-4DAB-9CDA-7CC0FC9E89E9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDatabaseComboBox
    {
        /// <summary>
        /// The ids -512, -522 and -523 are the standard OLE ids for Font, MouseIcon and Picture, so
        /// containers that set these stock properties by id reach these members. They are declared
        /// only as setter methods, so this interface offers no way to read the values back.
        /// </summary>
        [DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [DispId(-522)]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp ppMouseIcon);
        [DispId(-523)]
        void let_Picture([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp ppPicture);
        [DispId(4)]
        string get_ItemText(int lIndex);
        /// <summary>
        /// These members share names with the list box members below, but from here on their
        /// DispIds differ. InitStorage is 11 here and 12 there, and InitFromArray is 22 here and 21
        /// there, so a member copied between the two interfaces must keep that interface's own ids.
        /// </summary>
        [DispId(11)]
        void InitStorage([In] int nItems);
        [DispId(12)]
        void ResetContent();
        [DispId(13)]
        int AddString([MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(14)]
        void DeleteString([In] int lIndex);
        [DispId(15)]
        int InsertString([In] int lIndex, [MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(16)]
        int FindString([In] int lStartAfter, [MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(17)]
        int FindStringExact([In] int lStartAfter, [MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(18)]
        int SelectString([In] int lStartAfter, [MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(19)]
        void InitFromQuery([MarshalAs(UnmanagedType.IDispatch), In] object pQuery, [MarshalAs(UnmanagedType.Struct), In] object varFields, [In] int ItemDataField);
        /// <summary>
        /// The array travels inside a VARIANT, so a .NET array passed here is marshaled as a
        /// SAFEARRAY wrapped in that VARIANT.
        /// </summary>
        [DispId(22)]
        void InitFromArray([MarshalAs(UnmanagedType.Struct), In] object array);
    }

    [ComImport, Guid("5ED3A5E8-7FC6-4504-A3AE-CD22BC3C1948"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDatabaseEdit
    {
        [DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [DispId(-522)]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp ppMouseIcon);
        [DispId(-523)]
        void let_Picture([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp ppPicture);
        /// <summary>
        /// Unlike the list and combo versions, this InitFromQuery takes no item-data field, and it
        /// sits at DispId 11.
        /// </summary>
        [DispId(11)]
        void InitFromQuery([MarshalAs(UnmanagedType.IDispatch), In] object pQuery, [MarshalAs(UnmanagedType.Struct), In] object varFields);
    }

    [ComImport, Guid("4E87A7CA-825F-4722-90F4-CF8A91455DF7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDatabaseListBox
    {
        [DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [DispId(-522)]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp ppMouseIcon);
        [DispId(-523)]
        void let_Picture([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp ppPicture);
        [DispId(4)]
        string get_ItemText(int lIndex);
        [DispId(12)]
        void InitStorage([In] int nItems);
        [DispId(13)]
        void ResetContent();
        [DispId(14)]
        int AddString([MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(15)]
        void DeleteString([In] int lIndex);
        [DispId(16)]
        int InsertString([In] int lIndex, [MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(17)]
        int FindString([In] int lStartAfter, [MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(18)]
        int FindStringExact([In] int lStartAfter, [MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(19)]
        int SelectString([In] int lStartAfter, [MarshalAs(UnmanagedType.BStr), In] string bstrVal);
        [DispId(20)]
        void InitFromQuery([MarshalAs(UnmanagedType.IDispatch), In] object pQuery, [MarshalAs(UnmanagedType.Struct), In] object varFields, [In] int ItemDataField);
        [DispId(21)]
        void InitFromArray([MarshalAs(UnmanagedType.Struct), In] object array);
    }

    /// <summary>
    /// FNonExtensible is added here to dual and dispatchable. A .NET interface that
    /// derives from another COM interface must redeclare the inherited members with "new", in base
    /// order, ahead of its own. Without that, the vtable slots of the derived members would be
    /// wrong.
    /// </summary>
    [ComImport, Guid("D3162C98-DE97-11D1-B6C8-204C4F4F5020"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IDynamicCollection : IStaticCollection
    {
        #region IEnumerable Members

        /// <summary>
        /// DispId -4 is the standard id for a new enumerator. The custom marshaler wraps the
        /// returned COM enumerator as an IEnumerator, so the collection works with foreach.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        #endregion

        #region IStaticCollection Members

        [DispId(0x60020000)]
        new int Count { [DispId(0x60020000)] get; }

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the object
        /// directly. The index is passed as a VARIANT, which leaves it to the COM object to decide
        /// which index types it accepts.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(0x60020002)]
        new void Refresh();

        #endregion

        #region IDynamicCollection Members

        /// <summary>
        /// Append takes the object as IDispatch, so a managed object passed here must be exposable
        /// through IDispatch.
        /// </summary>
        [DispId(0x60030000)]
        void Append([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        /// <summary>
        /// The index is a 16-bit short, so only positions up to 32767 can be passed, and a caller
        /// holding an int has to cast it down.
        /// </summary>
        [DispId(0x60030002)]
        void DeleteByIndex([In] short Index);
        [DispId(0x60030003)]
        void DeleteByObject([In, MarshalAs(UnmanagedType.IDispatch)] object Object);

        #endregion
    }

    /// <summary>
    /// FNonExtensible tells late binders that the object adds no members at run time beyond the
    /// ones described here.
    /// </summary>
    [ComImport, Guid("AA590CB2-337A-4230-A3F7-D1BBB631BBD7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface ILampPlugInInfo
    {
        [DispId(1)]
        string Name { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        string DisplayName { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Installed and IconIndex come back as plain 32-bit integers, and the wrapper does no
        /// conversion to bool or to any other type.
        /// </summary>
        [DispId(3)]
        int Installed { [DispId(3)] get; }
        [DispId(4)]
        int IconIndex { [DispId(4)] get; }
        /// <summary>
        /// hwndParent is declared as a 64-bit integer, so a window handle held in an IntPtr is
        /// passed with ToInt64.
        /// </summary>
        [DispId(5)]
        void ShowLampPlugIn([In] long hwndParent, [In] int bLampPlugInTree);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("D75B0A7F-FB8A-4F7A-A077-2049D5B17A94")]
    public interface ILampPlugInSelector
    {
        /// <summary>
        /// The getter and setter share DispId 7 because they are the get and put halves of one COM
        /// property, declared here as two methods. The setter takes its VARIANT by reference, so
        /// callers must pass an assignable variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_LampSelectionData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void set_LampSelectionData([MarshalAs(UnmanagedType.Struct), In] ref object pValues);
        [DispId(12)]
        void Init([MarshalAs(UnmanagedType.IDispatch), In] object pGuiContext, [In] int lLanguage);
        [DispId(13)]
        void ShowLampPlugIn([MarshalAs(UnmanagedType.BStr), In] string bstrManuf, [In] long hwndParent, [In] int bLampPlugInTree);
        [DispId(14)] [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateLampPlugIn([MarshalAs(UnmanagedType.BStr), In] string bstrManuf);
        [DispId(15)]
        void CloseWindow();
        [DispId(0x10)]
        void AddLampData([MarshalAs(UnmanagedType.IDispatch), In] object newVal);
        [DispId(0x11)]
        void RemoveLampData([In] int Index);
        [DispId(0x12)]
        void ClearLampData();
        [DispId(0x13)]
        void UpdateLightEmittingObj([MarshalAs(UnmanagedType.IDispatch), In] object pLightEmittingObj, [In] int bReplaceLampData);
        [DispId(20)]
        void NotifyLampsSelected();
        /// <summary>
        /// DispIds jump from 20 to 0x18, which does not matter for early binding, because vtable
        /// slots follow declaration order and not the ids. Both VARIANT arguments are passed by
        /// reference and need assignable variables.
        /// </summary>
        [DispId(0x18)]
        void SetTarget([MarshalAs(UnmanagedType.IDispatch), In] object pTarget, [MarshalAs(UnmanagedType.Struct), In] ref object varUpdateFlags, [MarshalAs(UnmanagedType.Struct), In] ref object LampSelectionData);
    }

    [ComImport, Guid("F738983C-A3CE-11D2-A1DC-0060086E6D73"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILuminairePlugIn
    {
        /// <summary>
        /// Init takes the connector as a bare IDispatch, so the compiler accepts any object here.
        /// It also takes a UI language and a data language as two separate integers.
        /// </summary>
        [DispId(1)]
        void Init([MarshalAs(UnmanagedType.IDispatch), In] object pPlugInConnector, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [In] int lUILanguage, [In] int lDataLanguage);
        [DispId(2)]
        void ShowSelectionMask();
        [DispId(3)]
        int UpdateProduct([MarshalAs(UnmanagedType.IDispatch), In] object pCurrentProduct);
        /// <summary>
        /// Both lookup methods return the product as an IDispatch held in object, so callers must
        /// cast it or bind late to reach its members.
        /// </summary>
        [DispId(4)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetProductFromArticleID([MarshalAs(UnmanagedType.BStr), In] string bstrManufacturer, [In] int lArticleID);
        [DispId(5)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetProductFromArticleText([MarshalAs(UnmanagedType.BStr), In] string bstrManufacturer, [MarshalAs(UnmanagedType.BStr), In] string bstrArticleNo, [MarshalAs(UnmanagedType.BStr), In] string bstrArticleName, [MarshalAs(UnmanagedType.BStr), In] string bstrExtraRef, [In] int lCountry);
    }

    [ComImport, Guid("78000F8A-F63C-11D2-A1F3-0060086E6D73"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPlugInConnector
    {
        /// <summary>
        /// Both add methods take the luminaire as an IDispatch and return an int result from the
        /// COM object.
        /// </summary>
        [DispId(1)]
        int AddLuminaireToProject([MarshalAs(UnmanagedType.IDispatch), In] object pLum);
        [DispId(2)]
        int AddLuminaireToUserDatabase([MarshalAs(UnmanagedType.IDispatch), In] object pLum);
        [DispId(3)]
        void CloseWindow();
        [DispId(4)]
        void DBServerDown();
        /// <summary>
        /// The result is a single BSTR rather than an array, so any list of manufacturers arrives
        /// encoded inside that one string.
        /// </summary>
        [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetValidManufs();
    }
}
