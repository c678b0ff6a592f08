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
		/// Same stock property ids for Font, MouseIcon and Picture as on the combo and list boxes.
		/// </summary>
		[DispId(-512), SpecialName]
		public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[DispId(-522), SpecialName]
		public virtual extern void let_MouseIcon([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		[DispId(-523), SpecialName]
		public virtual extern void let_Picture([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);

		/// <summary>
		/// Unlike the combo and list boxes there is no item data field; varFields is marshaled as a
		/// VARIANT, so one value or an array fits.
		/// </summary>
		[DispId(11)]
		public virtual extern void InitFromQuery([In, MarshalAs(UnmanagedType.IDispatch)] object pQuery, [In, MarshalAs(UnmanagedType.Struct)] object varFields);
	}

	#endregion
}
