/*
 * Declares a dual COM interface for running a parameterised query and then moving through,
 * finding, adding and deleting its records.
 */
using System;
using System.Runtime.InteropServices;

namespace Dial.Ralneren.LuminaireDataTools
{
    [ComImport,
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    Guid("2C3984F0-941E-11D2-A1DC-0060086E6D73")]
    public interface IQuery
    {
        /// <summary>
        /// An object marked UnmanagedType.Struct is marshaled as a VARIANT, so a scalar, a string
        /// or a COM object can be passed.
        /// </summary>
        [DispId(6)]
        void AddParameter([MarshalAs(UnmanagedType.Struct)] object varParam);

        [DispId(7)]
        void Execute();

        [DispId(8)]
        void MoveFirst();

        [DispId(9)]
        void MoveLast();

        [DispId(10)]
        void MoveNext();

        [DispId(11)]
        void MovePrev();

        [DispId(12)]
        void AddNew();

        [DispId(13)]
        void Find([MarshalAs(UnmanagedType.BStr), In] string bstrCondition);

        [DispId(14)]
        void Delete();
    }
}
