using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	#region DatabaseComboBox Class

	// The DatabaseComboBox class
	[Guid("EC553399-15E0-4AD6-AB60-E8773B65265A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Dial.Ralneren.LuminaireDataTools._IDatabaseComboBoxEvents\0\0")]
	[ComImport]
	public class DatabaseComboBoxClass : IDatabaseComboBox, DatabaseComboBox, _IDatabaseComboBoxEvents_Event
	{
		/// <summary>
		/// The ids -512, -522 and -523 are the standard OLE stock property ids for Font, MouseIcon
		/// and Picture.
		/// </summary>
		[DispId(-512), SpecialName]
		public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		/// <summary>
		/// The picture goes across as an interface pointer, so the caller must pass a
		/// stdole.IPictureDisp object, not a .NET image.
		/// </summary>
		[DispId(-522), SpecialName]
		public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		[DispId(-523), SpecialName]
		public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);

		/// <summary>
		/// Returns the text of the item at the given index in the DatabaseComboBox.
		/// </summary>
		[DispId(4), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ItemText(int lIndex);

		/// <summary>
		/// From InitStorage to InitFromQuery these DispIds are one lower than the list box's for
		/// the same method, and InitFromArray is 22 here but 21 there, so ids cannot be copied
		/// between the two classes.
		/// </summary>
		[DispId(11)]
		public virtual extern void InitStorage([In] int nItems);

		/// <summary>
		/// Remove all items from the combobox
		/// </summary>
		[DispId(12)]
		public virtual extern void ResetContent();

		/// <summary>
		/// Add a string to the control's item list.
		/// </summary>
		/// <param name="bstrVal">the string to add.</param>
		/// <returns></returns>
		[DispId(13)]
		public virtual extern int AddString([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		/// <summary>
		/// Deletes a string in the control's item list.
		/// </summary>
		/// <param name="lIndex">the string to delete</param>
		[DispId(14)]
		public virtual extern void DeleteString([In] int lIndex);

		/// <summary>
		/// Insert a string at some position in the control's item list.
		/// </summary>
		/// <param name="lIndex">the position where the string is added</param>
		/// <param name="bstrVal">the string to add.</param>
		/// <returns></returns>
		[DispId(15)]
		public virtual extern int InsertString([In] int lIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		[DispId(16)]
		public virtual extern int FindString([In] int lStartAfter, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		[DispId(17)]
		public virtual extern int FindStringExact([In] int lStartAfter, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		[DispId(18)]
		public virtual extern int SelectString([In] int lStartAfter, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		/// <summary>
		/// Assigns a database query and a field to this control.
		/// Fills the control with items from the database query (i.e. the items
		/// of the selected field).
		/// 
		/// The control can then be added to a DatabaseForm, and the edits can later be saved.
		/// </summary>
		/// <param name="pQuery">the processed query</param>
		/// <param name="varFields">the field or fields deposited within the control</param>
		/// <param name="ItemDataField">item id must be a number</param>
		[DispId(19)]
		public virtual extern void InitFromQuery([In, MarshalAs(UnmanagedType.IDispatch)] object pQuery, [In, MarshalAs(UnmanagedType.Struct)] object varFields, [In] int ItemDataField);

		/// <summary>
		/// Inits the combobox from an array.
		/// </summary>
		/// <param name="array">the array</param>
		[DispId(22)]
		public virtual extern void InitFromArray([In, MarshalAs(UnmanagedType.Struct)] object array);

		/// <summary>
		/// The event methods carry no DispId: the runtime hands them to the event provider that
		/// _IDatabaseComboBoxEvents_Event names, not to the COM server.
		/// </summary>
		public virtual extern void add_DblClk(_IDatabaseComboBoxEvents_DblClkEventHandler handler);

		public virtual extern void remove_DblClk(_IDatabaseComboBoxEvents_DblClkEventHandler handler);

		public virtual extern void add_KillFocus(_IDatabaseComboBoxEvents_KillFocusEventHandler handler);

		public virtual extern void remove_KillFocus(_IDatabaseComboBoxEvents_KillFocusEventHandler handler);

		public virtual extern void add_SelChange(_IDatabaseComboBoxEvents_SelChangeEventHandler handler);

		public virtual extern void remove_SelChange(_IDatabaseComboBoxEvents_SelChangeEventHandler handler);

		public virtual extern void add_SetFocus(_IDatabaseComboBoxEvents_SetFocusEventHandler handler);

		public virtual extern void remove_SetFocus(_IDatabaseComboBoxEvents_SetFocusEventHandler handler);

		public virtual extern void add_EditChange(_IDatabaseComboBoxEvents_EditChangeEventHandler handler);

		public virtual extern void remove_EditChange(_IDatabaseComboBoxEvents_EditChangeEventHandler handler);

		public virtual extern void add_EditUpdate(_IDatabaseComboBoxEvents_EditUpdateEventHandler handler);

		public virtual extern void remove_EditUpdate(_IDatabaseComboBoxEvents_EditUpdateEventHandler handler);

		public virtual extern void add_DropDown(_IDatabaseComboBoxEvents_DropDownEventHandler handler);

		public virtual extern void remove_DropDown(_IDatabaseComboBoxEvents_DropDownEventHandler handler);

		public virtual extern void add_CloseUp(_IDatabaseComboBoxEvents_CloseUpEventHandler handler);

		public virtual extern void remove_CloseUp(_IDatabaseComboBoxEvents_CloseUpEventHandler handler);

		public virtual extern void add_SelEndOK(_IDatabaseComboBoxEvents_SelEndOKEventHandler handler);

		public virtual extern void remove_SelEndOK(_IDatabaseComboBoxEvents_SelEndOKEventHandler handler);

		public virtual extern void add_SelEndCancel(_IDatabaseComboBoxEvents_SelEndCancelEventHandler handler);

		public virtual extern void remove_SelEndCancel(_IDatabaseComboBoxEvents_SelEndCancelEventHandler handler);

		public virtual extern void add_KeyPressed(_IDatabaseComboBoxEvents_KeyPressedEventHandler handler);

		public virtual extern void remove_KeyPressed(_IDatabaseComboBoxEvents_KeyPressedEventHandler handler);

		public virtual extern void add_InitComplete(_IDatabaseComboBoxEvents_InitCompleteEventHandler handler);

		public virtual extern void remove_InitComplete(_IDatabaseComboBoxEvents_InitCompleteEventHandler handler);
	}

	#endregion

	#region DatabaseComboBox CoClass Interface

	// The type that creates a DatabaseComboBoxClass object
	[ComImport, Guid("61508704-7006-4DAB-9CDA-7CC0FC9E89E9"), CoClass(typeof(DatabaseComboBoxClass))]
	public interface DatabaseComboBox : IDatabaseComboBox, _IDatabaseComboBoxEvents_Event
	{
	}

	#endregion
}
