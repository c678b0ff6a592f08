/*
 * Declares the managed view of a COM database component so that calls go to the native server.
 * IDatabase lists four operations by dispatch ID. DatabaseClass is the creatable coclass, and the
 * runtime routes each of its extern members to the COM object. Database shares IDatabase's GUID,
 * adds nothing and carries CoClass, so new Database() builds a DatabaseClass.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dial.Ralneren.LuminaireDataTools
{
	#region Database Interface

	// Use the Database Interface
	[ComImport, Guid("2C3984EE-941E-11D2-A1DC-0060086E6D73"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IDatabase
	{
		[DispId(2)]
		void OpenFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In] int lLanguage);

		/// <summary>
		/// The query comes back as a late-bound IDispatch typed as object, so callers must cast it
		/// or use dynamic to reach its members.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object OpenStoredQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateSQLQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrSQL);

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateWriteQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrTable, [In, MarshalAs(UnmanagedType.BStr)] string bstrCondition);
	}

	#endregion

	#region Database Class

	// The Database class
	[Guid("2C3984EF-941E-11D2-A1DC-0060086E6D73"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DatabaseClass : IDatabase, Database
	{
		/// <summary>
		/// Extern members have no body, and each DispId must equal the matching one in IDatabase,
		/// here 2; otherwise dispatch calls reach a different member.
		/// </summary>
		[DispId(2)]
		public virtual extern void OpenFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In] int lLanguage);

		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object OpenStoredQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateSQLQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrSQL);

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateWriteQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrTable, [In, MarshalAs(UnmanagedType.BStr)] string bstrCondition);
	}

	#endregion

	#region Database CoClass Interface

	// The type that creates a DatabaseClass object
	[ComImport, Guid("2C3984EE-941E-11D2-A1DC-0060086E6D73"), CoClass(typeof(DatabaseClass))]
	public interface Database : IDatabase
	{
	}

	#endregion

}
