using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	#region DatabaseListBox Class

	// The DatabaseListBox class
	[Guid("7EBE0433-789C-4C02-AC85-A061223FF861"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Dial.Ralneren.LuminaireDataTools._IDatabaseListBoxEvents\0\0")]
	[ComImport]
	public class DatabaseListBoxClass : IDatabaseListBox, DatabaseListBox, _IDatabaseListBoxEvents_Event
	{
		/// <summary>
		/// The ids -512, -522 and -523 are the standard OLE stock property ids for Font, MouseIcon
		/// and Picture.
		/// </summary>
		[DispId(-512), SpecialName]
		public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[DispId(-522), SpecialName]
		public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		[DispId(-523), SpecialName]
		public virtual extern void let_Picture([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);

		/// <summary>
		/// SpecialName marks this as the getter of the indexed ItemText property; it keeps DispId 4
		/// as on the combo box.
		/// </summary>
		[DispId(4), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ItemText(int lIndex);

		/// <summary>
		/// From here to InitFromQuery the DispIds run one higher than the combo box's for the same
		/// method, while InitFromArray is 21 against 22 there.
		/// </summary>
		[DispId(12)]
		public virtual extern void InitStorage([In] int nItems);

		/// <summary>
		/// Remove all items from the listbox
		/// </summary>
		[DispId(13)]
		public virtual extern void ResetContent();

		/// <summary>
		/// Add a string to the control's item list.
		/// </summary>
		/// <param name="bstrVal">the string to add.</param>
		/// <returns></returns>
		[DispId(14)]
		public virtual extern int AddString([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		/// <summary>
		/// Deletes a string in the control's item list.
		/// </summary>
		/// <param name="lIndex">the string to delete</param>
		[DispId(15)]
		public virtual extern void DeleteString([In] int lIndex);

		/// <summary>
		/// Insert a string at some position in the control's item list.
		/// </summary>
		/// <param name="lIndex">the position where the string is added</param>
		/// <param name="bstrVal">the string to add.</param>
		/// <returns></returns>
		[DispId(16)]
		public virtual extern int InsertString([In] int lIndex, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		[DispId(17)]
		public virtual extern int FindString([In] int lStartAfter, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		[DispId(18)]
		public virtual extern int FindStringExact([In] int lStartAfter, [In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		[DispId(19)]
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
		[DispId(20)]
		public virtual extern void InitFromQuery([In, MarshalAs(UnmanagedType.IDispatch)] object pQuery, [In, MarshalAs(UnmanagedType.Struct)] object varFields, [In] int ItemDataField);

		/// <summary>
		/// Inits the listbox from an array.
		/// </summary>
		/// <param name="array">the array</param>
		[DispId(21)]
		public virtual extern void InitFromArray([In, MarshalAs(UnmanagedType.Struct)] object array);

		/// <summary>
		/// The events carry no DispId: the runtime hands them to the event provider that
		/// _IDatabaseListBoxEvents_Event names, not to the COM server.
		/// </summary>
		public virtual extern event _IDatabaseListBoxEvents_DblClkEventHandler DblClk;

		public virtual extern event _IDatabaseListBoxEvents_KillFocusEventHandler KillFocus;

		public virtual extern event _IDatabaseListBoxEvents_SelCancelEventHandler SelCancel;

		public virtual extern event _IDatabaseListBoxEvents_SelChangeEventHandler SelChange;

		public virtual extern event _IDatabaseListBoxEvents_SetFocusEventHandler SetFocus;

		public virtual extern event _IDatabaseListBoxEvents_KeyPressedEventHandler KeyPressed;

		public virtual extern event _IDatabaseListBoxEvents_InitCompleteEventHandler InitComplete;
	}

	#endregion

	#region DatabaseListBox CoClass Interface

	// The type that creates a DatabaseListBoxClass object
	[ComImport, Guid("4E87A7CA-825F-4722-90F4-CF8A91455DF7"), CoClass(typeof(DatabaseListBoxClass))]
	public interface DatabaseListBox : IDatabaseListBox, _IDatabaseListBoxEvents_Event
	{
	}

	#endregion
}
