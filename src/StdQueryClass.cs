/*
 * Gives managed code a COM search object created from the CLSID on StdQueryClass. Its extern
 * members are forwarded through IStdQuery and take BSTR, int and VARIANT arguments.
 * ExecuteSearchQuery hands back an IDispatch object typed as plain object.
 */
namespace Dial.Ralneren.LuminaireDataTools {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("62EF28AE-FDFB-11D2-A1F7-0060086E6D73")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StdQueryClass : IStdQuery, StdQuery {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void OpenDatabase([MarshalAs(UnmanagedType.BStr)] string bstrManufacturer, int lLanguage, int lCountry);
        /// <summary>
        /// varCondition is marshalled as a VARIANT, so the value paired with the criterion name can
        /// be any automation type.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCondition([MarshalAs(UnmanagedType.BStr)] string bstrCriterium, [MarshalAs(UnmanagedType.Struct)] object varCondition);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddReturnField([MarshalAs(UnmanagedType.BStr)] string bstrTable, [MarshalAs(UnmanagedType.BStr)] string bstrField);
        /// <summary>
        /// The result is typed object, because the declaration names no interface for it. Callers
        /// must cast it or use late binding to reach its members.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ExecuteSearchQuery();
    }

    /// <summary>
    /// The type that creates a StdQueryClass object.
    /// </summary>
    [ComImport]
    [Guid("62EF28AD-FDFB-11D2-A1F7-0060086E6D73")]
    [CoClass(typeof(StdQueryClass))]
    public interface StdQuery : IStdQuery {
    }
}
