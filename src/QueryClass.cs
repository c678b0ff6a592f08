/*
 * Gives managed code a COM query object created from the CLSID on QueryClass. Every member is an
 * extern call that the runtime forwards through IQuery. The Query interface is tied to the class
 * by CoClass, so new Query() yields an instance.
 */
namespace Dial.Ralneren.LuminaireDataTools {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("2C3984F1-941E-11D2-A1DC-0060086E6D73")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class QueryClass : IQuery, Query {
        /// <summary>
        /// MarshalAs Struct passes the object as a VARIANT, so automation types such as ints and
        /// strings can be sent. A value with no VARIANT mapping fails during marshalling.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddParameter([MarshalAs(UnmanagedType.Struct)] object varParam);
        /// <summary>
        /// This and the Move, AddNew and Delete members take no arguments and return nothing, so
        /// any result or position is held inside the COM object. Failures surface as exceptions
        /// converted from HRESULTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void MoveFirst();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveLast();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void MovePrev();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void AddNew();
        /// <summary>
        /// In marks the condition BSTR as passed one way only; it is not copied back to the caller.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Find([In, MarshalAs(UnmanagedType.BStr)] string bstrCondition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void Delete();
    }

    /// <summary>
    /// The type that creates a QueryClass object.
    /// </summary>
    [ComImport]
    [Guid("2C3984F0-941E-11D2-A1DC-0060086E6D73")]
    [CoClass(typeof(QueryClass))]
    public interface Query : IQuery {
    }
}
