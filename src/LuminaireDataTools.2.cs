/*
 * Declares the managed side of a COM component for luminaire data: two creatable classes, one that
 * builds, loads, saves and sends data objects and one view control, plus event dispinterfaces,
 * matching delegates and integer enums. None of the members has a managed body, so the runtime
 * forwards each call to the COM object. Along the way it marshals strings as BSTRs, returned
 * objects as IDispatch pointers and ints unchanged. Most Create methods hand back an object typed
 * only as object, so callers late-bind or cast it before use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	/// <summary>
	/// ComImport with ClassInterfaceType.None means creating this class, directly or through new
	/// ULDCreator(), makes the runtime create the COM object registered under this Guid. Its
	/// members are reached through the interfaces it lists, since no class interface of its own is
	/// exposed.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("D08F69BF-683F-11D4-A25B-0060086E6D73")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ULDCreatorClass : IULDCreator4, ULDCreator
	{
		/// <summary>
		/// InternalCall with the Runtime code type is what lets this extern have no body: the CLR
		/// routes the call to the COM object. The filename goes out as a BSTR, and the IDispatch
		/// result arrives as a plain object.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateFromFile([MarshalAs(UnmanagedType.BStr)] string bstrFilename);

		/// <summary>
		/// The three ints travel as unchanged 32-bit values. No range check happens on the managed
		/// side, so any article, language or country number reaches the COM object as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateFromDatabase([MarshalAs(UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);

		/// <summary>
		/// No argument crosses the boundary, so the returned IDispatch object is the whole result,
		/// as with the other parameterless Create members that follow.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateProduct();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateDataItem();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateLightEmittingObj();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreatePhotometricObj();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateLampData();

		/// <summary>
		/// Neither an argument nor a result crosses the boundary, so any data this call acts on is
		/// already held by the COM object rather than passed from managed code.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddDataItem();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(9)]
		public virtual extern void AddLightEmittingObj();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddEmergencyLightEmittingObj();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddPhotometricObj();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddLampData();

		/// <summary>
		/// The void return means the caller gets no status value; the only sign of failure is an
		/// exception raised by the interop call.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void LoadPhotometricObjFromFile([MarshalAs(UnmanagedType.BStr)] string bstrFilename);

		/// <summary>
		/// Takes only a filename as a BSTR and returns nothing, like LoadPhotometricObjFromFile
		/// above.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SaveULD([MarshalAs(UnmanagedType.BStr)] string bstrFilename);

		/// <summary>
		/// Unlike CreateFromDatabase and RemoveFromDatabase, this takes no article ID. The int
		/// result is returned as is, with no conversion to bool or to an enum.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SaveToDatabase([MarshalAs(UnmanagedType.BStr)] string bstrManufacturer, int lLanguage, int lCountry);

		/// <summary>
		/// The parameter order matches CreateFromDatabase exactly, so the same four values can be
		/// passed to both calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(16)]
		public virtual extern void RemoveFromDatabase([MarshalAs(UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);

		/// <summary>
		/// The int result is passed back unconverted, as with SendToProject below.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SendToUserDatabase();

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SendToProject();

		/// <summary>
		/// The argument is marshaled as an IDispatch pointer, so a managed object passed here is
		/// exposed to COM through a callable wrapper.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SendToASPResponse([MarshalAs(UnmanagedType.IDispatch)] object pResponse);

		/// <summary>
		/// The last two flags are declared as int rather than bool, so no bool marshaling applies
		/// and the caller passes the integer itself.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateFromURL([MarshalAs(UnmanagedType.BStr)] string bstrURL, int bAsynchronous, int bShowUI);

		/// <summary>
		/// The order is string, int, string, int; swapping the two strings would still compile,
		/// since both are BSTRs.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateLampDataFromDatabase([In][MarshalAs(UnmanagedType.BStr)] string bstrManufacturer, [In]int lLampID, [In][MarshalAs(UnmanagedType.BStr)] string bstrControlGearType, [In]int lNoLamps);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddPhotometricObjToLampData();

		/// <summary>
		/// UnmanagedType.Struct passes the object as a VARIANT by pointer, so a managed array
		/// placed in it is marshaled as a VARIANT holding a SAFEARRAY. [In] stops any change the
		/// callee makes from being copied back into the caller's variable.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateFromSafearray([In][MarshalAs(UnmanagedType.Struct)] ref object pVar);

		/// <summary>
		/// Takes the same VARIANT-by-reference argument as CreateFromSafearray but returns nothing.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void LoadPhotometricObjFromSafearray([In][MarshalAs(UnmanagedType.Struct)] ref object pVar);

		/// <summary>
		/// DispIds 26 to 31 alternate between a Create method returning an IDispatch object and a
		/// parameterless Add method, for three pairs.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateFilterController();

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddFilterController();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(28)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateFilterObj();

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddFilterObj();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateFilterRelationObj();

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddFilterRelationObj();
	}
	/// <summary>
	/// The type that creates a ULDCreatorClass object.
	/// </summary>
	[ComImport]
	[Guid("C9ECA076-6B85-4D35-A28C-D38C6D795B24")]
	[CoClass(typeof(ULDCreatorClass))]
	public interface ULDCreator : IULDCreator4
	{
	}
	/// <summary>
	/// Like ULDCreatorClass, this is a ComImport class with no class interface. Creating it, or new
	/// ULDView(), makes the runtime create the COM object under this Guid.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("03C753C6-D7E2-11D4-A28A-005056C6C7F4")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ULDViewClass : IULDView2, ULDView
	{
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Clear();

		/// <summary>
		/// DispId -512 is the standard OLE stock Font property. The let_ prefix with SpecialName
		/// marks its by-value property put, so a caller passes a stdole.IFontDisp, not a
		/// System.Drawing.Font.
		/// </summary>
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		/// <summary>
		/// DispId -522 is the standard OLE stock MouseIcon property, set by value with a
		/// stdole.IPictureDisp.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(-522)]
		public virtual extern void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		/// <summary>
		/// DispId -523 is the standard OLE stock Picture property. It takes an already loaded
		/// IPictureDisp, whereas LoadPictureFile takes a filename.
		/// </summary>
		[DispId(-523)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void let_Picture([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);

		/// <summary>
		/// The filename is explicitly [In], so the BSTR is sent to the control and nothing is
		/// copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(6)]
		public virtual extern void LoadFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void LoadPictureFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename);
	}
	/// <summary>
	/// The type that creates a ULDViewClass object.
	/// </summary>
	[ComImport]
	[Guid("0F8393D8-13B0-4AA2-9C4D-B4B1230027C6")]
	[CoClass(typeof(ULDViewClass))]
	public interface ULDView : IULDView2
	{
	}
	/// <summary>
	/// InterfaceIsIDispatch declares a pure dispinterface, so the control raises these events
	/// through IDispatch.Invoke and only the DispId, not the member order, picks the handler.
	/// </summary>
	[Guid("53CABA40-230A-4082-BBA0-6740750ABF67")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _IDatabaseComboBoxEvents
	{
		/// <summary>
		/// nItem arrives as a plain int. A handler receives it with the same signature as
		/// _IDatabaseComboBoxEvents_DblClkEventHandler.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DblClk(int nItem);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void KillFocus();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SelChange(int nIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		void SetFocus();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		void EditChange();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EditUpdate();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(7)]
		void DropDown();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseUp();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SelEndOK();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SelEndCancel();

		/// <summary>
		/// The key arrives as a 32-bit int, as in the edit and list box event interfaces.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void KeyPressed(int lKey);

		/// <summary>
		/// InitComplete sits at DispId 12 here, but at 6 in _IDatabaseEditEvents and 7 in
		/// _IDatabaseListBoxEvents.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void InitComplete(int nItems);
	}
	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM type information. Each one repeats the
	/// parameters of the like-named event method, for example int nItem for DblClk, and they are
	/// declared alphabetically rather than in DispId order.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_CloseUpEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_DblClkEventHandler(int nItem);

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_DropDownEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_EditChangeEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_EditUpdateEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_InitCompleteEventHandler(int nItems);

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_KeyPressedEventHandler(int lKey);

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_KillFocusEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_SelChangeEventHandler(int nIndex);

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_SelEndCancelEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_SelEndOKEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseComboBoxEvents_SetFocusEventHandler();

	/// <summary>
	/// This is a pure dispinterface like the combo box events. Its six events reuse the combo box
	/// names but are numbered 1 to 6 on their own.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("FCE06C7B-DC36-4ACA-B3F0-ECA37E2ABC69")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IDatabaseEditEvents
	{
		/// <summary>
		/// KillFocus is DispId 1 here but 2 in both combo and list box events, so a number from one
		/// interface cannot be reused for another.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void KillFocus();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetFocus();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EditChange();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EditUpdate();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void KeyPressed(int lKey);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void InitComplete(int nItems);
	}
	[ComVisible(false)]
	public delegate void _IDatabaseEditEvents_EditChangeEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseEditEvents_EditUpdateEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseEditEvents_InitCompleteEventHandler(int nItems);

	[ComVisible(false)]
	public delegate void _IDatabaseEditEvents_KeyPressedEventHandler(int lKey);

	[ComVisible(false)]
	public delegate void _IDatabaseEditEvents_KillFocusEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseEditEvents_SetFocusEventHandler();

	/// <summary>
	/// This has seven events numbered 1 to 7. SelCancel at DispId 3 replaces the combo box's
	/// SelEndCancel, and SelChange moves from 3 to 4.
	/// </summary>
	[Guid("E71D260D-13D5-41B8-8BFD-B1308CF5F269")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IDatabaseListBoxEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DblClk(int nItem);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void KillFocus();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SelCancel();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SelChange(int nIndex);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetFocus();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void KeyPressed(int lKey);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void InitComplete(int nItems);
	}
	[ComVisible(false)]
	public delegate void _IDatabaseListBoxEvents_DblClkEventHandler(int nItem);

	[ComVisible(false)]
	public delegate void _IDatabaseListBoxEvents_InitCompleteEventHandler(int nItems);

	[ComVisible(false)]
	public delegate void _IDatabaseListBoxEvents_KeyPressedEventHandler(int lKey);

	[ComVisible(false)]
	public delegate void _IDatabaseListBoxEvents_KillFocusEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseListBoxEvents_SelCancelEventHandler();

	[ComVisible(false)]
	public delegate void _IDatabaseListBoxEvents_SelChangeEventHandler(int nIndex);

	[ComVisible(false)]
	public delegate void _IDatabaseListBoxEvents_SetFocusEventHandler();

	/// <summary>
	/// All three events carry no arguments, so a handler learns only that the event fired.
	/// </summary>
	[ComImport]
	[Guid("86D0B328-38B2-46F6-8083-CA8FA000DC74")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ILampPlugInSelectorEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void LampsChanged();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void WindowClosed();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void LampsSelected();
	}
	[ComVisible(false)]
	public delegate void _ILampPlugInSelectorEvents_LampsChangedEventHandler();

	[ComVisible(false)]
	public delegate void _ILampPlugInSelectorEvents_LampsSelectedEventHandler();

	[ComVisible(false)]
	public delegate void _ILampPlugInSelectorEvents_WindowClosedEventHandler();

	/// <summary>
	/// The two values are 0 and 1, so an unassigned field of this type reads as COMBOBOX_DROPDOWN.
	/// </summary>
	public enum tagDatabaseComboBoxType
	{
		COMBOBOX_DROPDOWN = 0,
		COMBOBOX_DROPLIST = 1
	}
	/// <summary>
	/// The values are distinct powers of two, but without a Flags attribute a combined value such
	/// as 3 prints as "3" rather than as both names.
	/// </summary>
	public enum tagDatabaseEditType
	{
		EDIT_MULTILINE = 1,
		EDIT_READONLY = 2
	}
	/// <summary>
	/// Values 2 to 4 match the same-named members of tagPlugInType, so casting between the two
	/// enums keeps HTML, ACTIVEX and EXECUTABLE. The value 1 exists only in tagPlugInType, so
	/// casting it into this enum gives an undefined value.
	/// </summary>
	public enum tagLampPlugInType
	{
		LAMP_PLUGINTYPE_NOTINSTALLED = 0,
		LAMP_PLUGINTYPE_HTML = 2,
		LAMP_PLUGINTYPE_ACTIVEX = 3,
		LAMP_PLUGINTYPE_EXECUTABLE = 4
	}
	/// <summary>
	/// PDT_NONE is 0, so a default-initialized field reads as no plug-in data.
	/// </summary>
	public enum tagPlugInDataType
	{
		PDT_NONE = 0,
		PDT_LUMINAIREPLUGIN = 1,
		PDT_LAMPPLUGIN = 2
	}
	public enum tagPlugInType
	{
		PLUGINTYPE_NOTINSTALLED = 0,
		PLUGINTYPE_VERSION1 = 1,
		PLUGINTYPE_HTML = 2,
		PLUGINTYPE_ACTIVEX = 3,
		PLUGINTYPE_EXECUTABLE = 4
	}
	/// <summary>
	/// SLDOP_UNDEF is 0, so an operation field left at its default is neither an add nor a remove.
	/// </summary>
	public enum tagSLDOperation
	{
		SLDOP_UNDEF = 0,
		SLDOP_ADD_IF_NEWER = 1,
		SLDOP_ADD_ALWAYS = 2,
		SLDOP_REMOVE = 3
	}
	/// <summary>
	/// The four success statuses are contiguous from 2 to 5. For example, a check like status &gt;=
	/// 2 &amp;&amp; status &lt;= 5 covers them all, while FAILURE (6), NEW (1) and UNDEF (0) fall
	/// outside.
	/// </summary>
	public enum tagSLDOperationStatus
	{
		SLDOPSTAT_UNDEF = 0,
		SLDOPSTAT_NEW = 1,
		SLDOPSTAT_SUCCESS_ADDED = 2,
		SLDOPSTAT_SUCCESS_REPLACED = 3,
		SLDOPSTAT_SUCCESS_NOT_REPLACED = 4,
		SLDOPSTAT_SUCCESS_REMOVED = 5,
		SLDOPSTAT_FAILURE = 6
	}
	/// <summary>
	/// Values 0 to 8 are contiguous and USERPICTURE jumps to 100. An int cast from a COM value such
	/// as 9 still yields this type, so Enum.IsDefined is needed to reject it.
	/// </summary>
	public enum tagULDViewType
	{
		ULDVIEW_LVK = 0,
		ULDVIEW_PICTURE = 1,
		ULDVIEW_LVK_LINEAR = 2,
		ULDVIEW_LVK_CONE = 3,
		ULDVIEW_LVK_UGR = 4,
		ULDVIEW_LVK_LUMINANCE = 5,
		ULDVIEW_LVK_SOELLNER = 6,
		ULDVIEW_LVK_TM10 = 7,
		ULDVIEW_LVK_NBGLARE = 8,
		ULDVIEW_USERPICTURE = 100
	}
}
