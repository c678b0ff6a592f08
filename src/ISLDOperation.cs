/*
 * Declares two dual COM interfaces that describe an operation on an article: its id, its type, a
 * product object and, in the second interface, a status.
 */
using System;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
    [ComImport,
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    Guid("8CE2F4A2-71A7-4122-866D-F063EE722505")]
    public interface ISLDOperation
    {
        [DispId(1)]
        int ArticleID { [DispId(1)] get; } 

        [DispId(2)]
        int OperationType { [DispId(2)] get; }

        [DispId(3)]
        object Product { [DispId(3)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }

    [ComImport,
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    Guid("3308B4BE-9C48-4F6F-BF26-FF1B8B14F6FE")]
    public interface ISLDOperation2 : ISLDOperation
    {
        /// <summary>
        /// COM interop does not place inherited members in a derived interface's vtable, so these
        /// three are redeclared with new, in the base order, before Status is added.
        /// </summary>
        [DispId(1)]
        new int ArticleID { [DispId(1)] get; }

        [DispId(2)]
        new int OperationType { [DispId(2)] get; }

        [DispId(3)]
        new object Product { [DispId(3)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(4)]
        int Status { [DispId(4)] get; }
    }
}
