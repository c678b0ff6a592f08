/*
 * Receives the combo box events as the COM sink that the event provider advises, and passes each
 * event to the matching .NET delegate. The provider creates one helper per added handler, sets
 * exactly one delegate field on it and records the Advise cookie in m_dwCookie. The other eleven
 * fields stay null, so such a sink forwards one event type and ignores the rest.
 */
namespace Dial.Ralneren.LuminaireDataTools
{
    using System.Runtime.InteropServices ;

    // DatabaseComboBox
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDatabaseComboBoxEvents_SinkHelper : _IDatabaseComboBoxEvents
    {
        /// <summary>
        /// These are public fields so the provider can assign a delegate after Advise and compare
        /// it when a handler is removed. The provider sets at most one of them on a given sink.
        /// </summary>
        public _IDatabaseComboBoxEvents_DblClkEventHandler  m_DblClkDelegate ;
        public _IDatabaseComboBoxEvents_KillFocusEventHandler  m_KillFocusDelegate ;
        public _IDatabaseComboBoxEvents_SelChangeEventHandler  m_SelChangeDelegate ;
        public _IDatabaseComboBoxEvents_SetFocusEventHandler  m_SetFocusDelegate ;
        public _IDatabaseComboBoxEvents_EditChangeEventHandler  m_EditChangeDelegate ;
        public _IDatabaseComboBoxEvents_EditUpdateEventHandler  m_EditUpdateDelegate ;
        public _IDatabaseComboBoxEvents_DropDownEventHandler  m_DropDownDelegate ;
        public _IDatabaseComboBoxEvents_CloseUpEventHandler  m_CloseUpDelegate ;
        public _IDatabaseComboBoxEvents_SelEndOKEventHandler  m_SelEndOKDelegate ;
        public _IDatabaseComboBoxEvents_SelEndCancelEventHandler  m_SelEndCancelDelegate ;
        public _IDatabaseComboBoxEvents_KeyPressedEventHandler  m_KeyPressedDelegate ;
        public _IDatabaseComboBoxEvents_InitCompleteEventHandler  m_InitCompleteDelegate ;
        /// <summary>
        /// The cookie returned by Advise, which is passed back to Unadvise. It is zero until the
        /// provider stores it.
        /// </summary>
        public int m_dwCookie ;

        public void DblClk ( int nItem )
        {
            // Events for a handler that is not set, or not yet set, are dropped.
            if ( m_DblClkDelegate != null ) m_DblClkDelegate(nItem);
        }

        public void KillFocus ( )
        {
            if ( m_KillFocusDelegate != null ) m_KillFocusDelegate();
        }

        public void SelChange ( int nIndex )
        {
            if ( m_SelChangeDelegate != null ) m_SelChangeDelegate(nIndex);
        }

        public void SetFocus ( )
        {
            if ( m_SetFocusDelegate != null ) m_SetFocusDelegate();
        }

        public void EditChange ( )
        {
            if ( m_EditChangeDelegate != null ) m_EditChangeDelegate();
        }

        public void EditUpdate ( )
        {
            if ( m_EditUpdateDelegate != null ) m_EditUpdateDelegate();
        }

        public void DropDown ( )
        {
            if ( m_DropDownDelegate != null ) m_DropDownDelegate();
        }

        public void CloseUp ( )
        {
            if ( m_CloseUpDelegate != null ) m_CloseUpDelegate();
        }

        public void SelEndOK ( )
        {
            if ( m_SelEndOKDelegate != null ) m_SelEndOKDelegate();
        }

        public void SelEndCancel ( )
        {
            if ( m_SelEndCancelDelegate != null ) m_SelEndCancelDelegate();
        }

        public void KeyPressed ( int lKey )
        {
            if ( m_KeyPressedDelegate != null ) m_KeyPressedDelegate(lKey);
        }

        /// <summary>
        /// nItems reaches the delegate unchanged. Like every method here, it has no effect when its
        /// delegate is null.
        /// </summary>
        public void InitComplete ( int nItems )
        {
            if ( m_InitCompleteDelegate != null ) m_InitCompleteDelegate(nItems);
        }

        /// <summary>
        /// The constructor is internal, so sinks can be created only inside this assembly, for
        /// example by the provider. Every delegate starts null, so a fresh sink forwards nothing.
        /// </summary>
        internal _IDatabaseComboBoxEvents_SinkHelper ( ) 
        {
            m_dwCookie = 0 ;
            m_DblClkDelegate = null ;
            m_KillFocusDelegate = null ;
            m_SelChangeDelegate = null ;
            m_SetFocusDelegate = null ;
            m_EditChangeDelegate = null ;
            m_EditUpdateDelegate = null ;
            m_DropDownDelegate = null ;
            m_CloseUpDelegate = null ;
            m_SelEndOKDelegate = null ;
            m_SelEndCancelDelegate = null ;
            m_KeyPressedDelegate = null ;
            m_InitCompleteDelegate = null ;
        }
    }
}
