/*
 * Receives the list box events as a COM sink and forwards each event to its .NET delegate when one
 * is set. It has seven delegate fields and a cookie field, the same layout as the combo box sink
 * but without the combo-only events and with a SelCancel event added. Whoever advises the sink
 * fills these public fields.
 */
namespace Dial.Ralneren.LuminaireDataTools
{
    using System.Runtime.InteropServices ;

    /// <summary>
    /// ClassInterfaceType.None exposes no class interface to COM, so COM sees only the implemented
    /// _IDatabaseListBoxEvents. FHidden marks the type as hidden in a type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IDatabaseListBoxEvents_SinkHelper : _IDatabaseListBoxEvents
    {
        public _IDatabaseListBoxEvents_DblClkEventHandler  m_DblClkDelegate ;
        public _IDatabaseListBoxEvents_KillFocusEventHandler  m_KillFocusDelegate ;
        public _IDatabaseListBoxEvents_SelCancelEventHandler  m_SelCancelDelegate ;
        public _IDatabaseListBoxEvents_SelChangeEventHandler  m_SelChangeDelegate ;
        public _IDatabaseListBoxEvents_SetFocusEventHandler  m_SetFocusDelegate ;
        public _IDatabaseListBoxEvents_KeyPressedEventHandler  m_KeyPressedDelegate ;
        public _IDatabaseListBoxEvents_InitCompleteEventHandler  m_InitCompleteDelegate ;
        /// <summary>
        /// Holds the cookie that an Advise call returns, so the matching Unadvise can be made. It
        /// is zero until set.
        /// </summary>
        public int m_dwCookie ;

        public void DblClk ( int nItem )
        {
            // An event whose delegate is unset does nothing on this sink.
            if ( m_DblClkDelegate != null ) m_DblClkDelegate(nItem);
        }

        public void KillFocus ( )
        {
            if ( m_KillFocusDelegate != null ) m_KillFocusDelegate();
        }

        public void SelCancel ( )
        {
            if ( m_SelCancelDelegate != null ) m_SelCancelDelegate();
        }

        public void SelChange ( int nIndex )
        {
            if ( m_SelChangeDelegate != null ) m_SelChangeDelegate(nIndex);
        }

        public void SetFocus ( )
        {
            if ( m_SetFocusDelegate != null ) m_SetFocusDelegate();
        }

        public void KeyPressed ( int lKey )
        {
            if ( m_KeyPressedDelegate != null ) m_KeyPressedDelegate(lKey);
        }

        public void InitComplete ( int nItems )
        {
            if ( m_InitCompleteDelegate != null ) m_InitCompleteDelegate(nItems);
        }

        /// <summary>
        /// Every delegate starts null, so each event method has no effect until its delegate is
        /// assigned.
        /// </summary>
        internal _IDatabaseListBoxEvents_SinkHelper ( ) 
        {
            m_dwCookie = 0 ;
            m_DblClkDelegate = null ;
            m_KillFocusDelegate = null ;
            m_SelCancelDelegate = null ;
            m_SelChangeDelegate = null ;
            m_SetFocusDelegate = null ;
            m_KeyPressedDelegate = null ;
            m_InitCompleteDelegate = null ;
        }
    }
}
