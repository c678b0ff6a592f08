/*
 * Declares the .NET interop definitions for a set of COM components that build, load, save and
 * show luminaire data and pick lamps. Because every type carries ComImport and a Guid, the runtime
 * supplies no code of its own: each call is forwarded to the registered COM server, with the
 * MarshalAs attributes fixing how strings, objects and VARIANTs cross the boundary. The Create
 * methods of IULDCreator4 hand back late-bound IDispatch objects. Its Add methods take no
 * arguments, so anything they act on must already be held inside the COM object. The two enums
 * give license flags and license levels as plain integers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	/// <summary>
	/// FDual lets a client bind either through the vtable or by name through IDispatch, and the
	/// DispId on each member is the number used in the late-bound case.
	/// </summary>
	[ComImport]
	[Guid("C9ECA076-6B85-4D35-A28C-D38C6D795B24")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IULDCreator4 : IULDCreator3
	{
		/// <summary>
		/// InternalCall on an interface member means the runtime interop layer provides the call.
		/// The IDispatch return arrives as a bare object, so callers must cast it to a known
		/// interface or use dynamic.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(1)]
		object CreateFromFile([MarshalAs(UnmanagedType.BStr)] string bstrFilename);

		/// <summary>
		/// The string goes across as a BSTR, and the three numbers go across as 32-bit integers
		/// with no conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(2)]
		object CreateFromDatabase([MarshalAs(UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(3)]
		object CreateProduct();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(4)]
		object CreateDataItem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(5)]
		object CreateLightEmittingObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(6)]
		object CreatePhotometricObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(7)]
		object CreateLampData();

		/// <summary>
		/// Nothing is passed in, so what gets added depends on state the COM object already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void AddDataItem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void AddLightEmittingObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void AddEmergencyLightEmittingObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void AddPhotometricObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void AddLampData();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void LoadPhotometricObjFromFile([MarshalAs(UnmanagedType.BStr)] string bstrFilename);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void SaveULD([MarshalAs(UnmanagedType.BStr)] string bstrFilename);

		/// <summary>
		/// The int result comes straight back from the server, and this declaration gives it no
		/// meaning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		int SaveToDatabase([MarshalAs(UnmanagedType.BStr)] string bstrManufacturer, int lLanguage, int lCountry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void RemoveFromDatabase([MarshalAs(UnmanagedType.BStr)] string bstrManufacturer, int lArticleID, int lLanguage, int lCountry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		int SendToUserDatabase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		int SendToProject();

		/// <summary>
		/// The response object is passed as an IDispatch pointer, so any COM object that supports
		/// late binding can be handed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void SendToASPResponse([MarshalAs(UnmanagedType.IDispatch)] object pResponse);

		/// <summary>
		/// bAsynchronous and bShowUI are declared int, not bool, so callers pass integer values and
		/// no boolean marshaling takes place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(21)]
		object CreateFromURL([MarshalAs(UnmanagedType.BStr)] string bstrURL, int bAsynchronous, int bShowUI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(22)]
		object CreateLampDataFromDatabase([MarshalAs(UnmanagedType.BStr)][In] string bstrManufacturer, [In] int lLampID, [MarshalAs(UnmanagedType.BStr)][In] string bstrControlGearType, [In] int lNoLamps);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		void AddPhotometricObjToLampData();

		/// <summary>
		/// With UnmanagedType.Struct an object parameter is marshaled as a VARIANT. Both ref and In
		/// are set, so it goes by reference but is treated as input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(24)]
		object CreateFromSafearray([MarshalAs(UnmanagedType.Struct)][In] ref object pVar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void LoadPhotometricObjFromSafearray([MarshalAs(UnmanagedType.Struct)][In] ref object pVar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(26)]
		object CreateFilterController();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		void AddFilterController();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(28)]
		object CreateFilterObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		void AddFilterObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(30)]
		object CreateFilterRelationObj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		void AddFilterRelationObj();
	}

	[ComImport]
	[Guid("03C753C4-D7E2-11D4-A28A-005056C6C7F4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IULDView
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Clear();
	}

	[ComImport]
	[Guid("0F8393D8-13B0-4AA2-9C4D-B4B1230027C6")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IULDView2 : IULDView
	{
		/// <summary>
		/// A COM interop interface does not pick up its base's vtable slots, so Clear is declared
		/// again with new and the same DispId. That keeps slot 0 of IULDView2 in line with
		/// IULDView.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		new void Clear();

		/// <summary>
		/// -512, -522 and -523 are the standard stock-property DISPIDs for Font, MouseIcon and
		/// Picture. SpecialName marks these methods as property accessors, but from C# they are
		/// still called directly as let_Font and so on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-512)]
		[SpecialName]
		void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-522)]
		[SpecialName]
		void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-523)]
		[SpecialName]
		void let_Picture([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void LoadFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void LoadPictureFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename);
	}

	/// <summary>
	/// ClassInterfaceType.None means the class exposes only the interfaces it lists. FCanCreate
	/// marks it as a class a client may instantiate. The ComSourceInterfaces value is a
	/// null-separated list that ends in a double null, naming the events interface.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("58C294F8-6AD9-4BAD-A84D-0273516D3DE3")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("Dial.Ralneren.LuminaireDataTools._ILampPlugInSelectorEvents\0\0")]
	public class LampPlugInSelectorClass : ILampPlugInSelector, LampPlugInSelector, _ILampPlugInSelectorEvents_Event
	{
		/// <summary>
		/// get_ and set_ share DispId 7, so together they form the getter and setter of one
		/// LampSelectionData property, whose value travels as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_LampSelectionData();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[SpecialName]
		public virtual extern void set_LampSelectionData([MarshalAs(UnmanagedType.Struct)][In] ref object pValues);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void Init([MarshalAs(UnmanagedType.IDispatch)][In] object pGuiContext, [In] int lLanguage);

		/// <summary>
		/// hwndParent is declared long, so a 64-bit value is pushed even in a 32-bit process, while
		/// bLampPlugInTree stays a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void ShowLampPlugIn([MarshalAs(UnmanagedType.BStr)][In] string bstrManuf, [In] long hwndParent, [In] int bLampPlugInTree);

		/// <summary>
		/// The result is marshaled as IUnknown rather than IDispatch, so it can be used only by
		/// casting to an interface it implements, not by late binding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CreateLampPlugIn([MarshalAs(UnmanagedType.BStr)][In] string bstrManuf);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void CloseWindow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void AddLampData([MarshalAs(UnmanagedType.IDispatch)][In] object newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void RemoveLampData([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void ClearLampData();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void UpdateLightEmittingObj([MarshalAs(UnmanagedType.IDispatch)][In] object pLightEmittingObj, [In] int bReplaceLampData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void NotifyLampsSelected();

		/// <summary>
		/// Both ref parameters are VARIANTs passed by reference as input, so callers must first
		/// hold the values in object variables before passing them with ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void SetTarget([MarshalAs(UnmanagedType.IDispatch)][In] object pTarget, [MarshalAs(UnmanagedType.Struct)][In] ref object varUpdateFlags, [MarshalAs(UnmanagedType.Struct)][In] ref object LampSelectionData);

		/// <summary>
		/// The events carry no DispId: the runtime hands them to the event provider that
		/// _ILampPlugInSelectorEvents_Event names, not to the COM server.
		/// </summary>
		public virtual extern event _ILampPlugInSelectorEvents_LampsChangedEventHandler LampsChanged;

		/// <summary>
		/// Subscribing and unsubscribing go through the same event provider as LampsChanged.
		/// </summary>
		public virtual extern event _ILampPlugInSelectorEvents_WindowClosedEventHandler WindowClosed;

		public virtual extern event _ILampPlugInSelectorEvents_LampsSelectedEventHandler LampsSelected;
	}

	/// <summary>
	/// The type that creates a LampPlugInSelectorClass object.
	/// </summary>
	[ComImport]
	[Guid("D75B0A7F-FB8A-4F7A-A077-2049D5B17A94")]
	[CoClass(typeof(LampPlugInSelectorClass))]
	public interface LampPlugInSelector : ILampPlugInSelector, _ILampPlugInSelectorEvents_Event
	{
	}

	/// <summary>
	/// Every non-zero member is a distinct power of two, so members can be OR-ed together. For
	/// example, LF_STANDARD_ONLINE_PLUGIN | LF_PREMIUM_ONLINE_PLUGIN is 2 | 4 = 6. The enum has no
	/// [Flags] attribute, so ToString on such a combination gives "6" rather than the member names.
	/// </summary>
	public enum LicenseFeatures
	{
		/// <summary>
		/// Zero stands for no features set, so testing it with a bitwise AND always yields zero.
		/// </summary>
		LF_NONE = 0,
		LF_SHOWNOTINSTALLED = 1,
		LF_STANDARD_ONLINE_PLUGIN = 2,
		LF_PREMIUM_ONLINE_PLUGIN = 4,
		LF_OEM_VERSION = 8,
		LF_INHOUSE_VERSION = 0x10,
		LF_MODEL3D = 0x20
	}

	/// <summary>
	/// These values are consecutive rather than bit flags, so a value names one license level and
	/// is compared with ==, not masked.
	/// </summary>
	public enum LicenseType
	{
		LT_UNDEF = 0,
		LT_STANDARD = 1,
		LT_PREMIUM = 2
	}
}
