/*
 * Declares the interop class for a database-bound edit control and the coclass interface that
 * creates it. DatabaseEditClass implements the control interface and its event interface with
 * extern members. Property sets and InitFromQuery go to the COM object, and event subscriptions go
 * to the event provider. ComSourceInterfaces names the outgoing interface whose events the control
 * raises.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	#region DatabaseEdit Class

	// The DatabaseEdit class
	[Guid("8F9A79C3-8A15-4874-B182-45BB6C9E2308"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Dial.Ralneren.LuminaireDataTools._IDatabaseEditEvents\0\0")]
	[ComImport]
	public class DatabaseEditClass : IDatabaseEdit, DatabaseEdit, _IDatabaseEditEvents_Event
	{
		/// <summary>
		/// The negative IDs are the stock OLE dispatch IDs for Font, MouseIcon and Picture;
		/// SpecialName marks these setters as property accessors rather than ordinary methods.
		/// </summary>
		[DispId(-512), SpecialName]
		public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[DispId(-522), SpecialName]
		public virtual extern void let_MouseIcon([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		[DispId(-523), SpecialName]
		public virtual extern void let_Picture([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);

		/// <summary>
		/// Unlike the list and combo controls, this overload takes no item-data field; varFields is
		/// marshalled as a VARIANT because of UnmanagedType.Struct.
		/// </summary>
		[DispId(11)]
		public virtual extern void InitFromQuery([In, MarshalAs(UnmanagedType.IDispatch)] object pQuery, [In, MarshalAs(UnmanagedType.Struct)] object varFields);

		/// <summary>
		/// The events carry no DispId: the runtime hands them to the event provider that
		/// _IDatabaseEditEvents_Event names, not to the COM server.
		/// </summary>
		public virtual extern event _IDatabaseEditEvents_KillFocusEventHandler KillFocus;

		public virtual extern event _IDatabaseEditEvents_SetFocusEventHandler SetFocus;

		public virtual extern event _IDatabaseEditEvents_EditChangeEventHandler EditChange;

		public virtual extern event _IDatabaseEditEvents_EditUpdateEventHandler EditUpdate;

		public virtual extern event _IDatabaseEditEvents_KeyPressedEventHandler KeyPressed;

		public virtual extern event _IDatabaseEditEvents_InitCompleteEventHandler InitComplete;
	}

	#endregion

	#region DatabaseEdit CoClass Interface

	// The type that creates a DatabaseEditClass object
	[ComImport, Guid("5ED3A5E8-7FC6-4504-A3AE-CD22BC3C1948"), CoClass(typeof(DatabaseEditClass))]
	public interface DatabaseEdit : IDatabaseEdit, _IDatabaseEditEvents_Event
	{
	}

	#endregion
}
