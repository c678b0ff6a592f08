/*
 * Connects .NET event handlers to a COM object's combo box events through the COM connection point
 * protocol. Callers add and remove handlers through the _IDatabaseComboBoxEvents_Event methods.
 * The provider is built around the object's connection point container. On the first add it finds
 * the connection point, then advises one new sink helper per handler and keeps the sinks, with
 * their cookies, in a list. Removing a handler unadvises its sink. Removing the last handler, or
 * calling Dispose, releases the connection point and clears both the point and the list, so a
 * later add starts over with Init. Every add, remove and Dispose runs under a lock on the provider
 * instance.
 */
namespace Dial.Ralneren.LuminaireDataTools
{
    using System ;
    using System.Threading ;
    using System.Runtime.InteropServices ;


    /// <summary>
    /// The combo box events as .NET callers add and remove them. The runtime hands these calls to
    /// the provider that ComEventInterface names.
    /// </summary>
    [ComEventInterface(typeof(_IDatabaseComboBoxEvents), typeof(_IDatabaseComboBoxEvents_EventProvider))]
    public interface _IDatabaseComboBoxEvents_Event
    {
        /// <summary>
        /// Each event has an add_ and remove_ pair that takes that event's own delegate type. The
        /// provider below implements every pair with the same pattern; the pairs differ only in
        /// which sink field they fill or compare.
        /// </summary>
        void add_DblClk ( _IDatabaseComboBoxEvents_DblClkEventHandler  handler ) ;
        void remove_DblClk ( _IDatabaseComboBoxEvents_DblClkEventHandler  handler ) ;
        void add_KillFocus ( _IDatabaseComboBoxEvents_KillFocusEventHandler  handler ) ;
        void remove_KillFocus ( _IDatabaseComboBoxEvents_KillFocusEventHandler  handler ) ;
        void add_SelChange ( _IDatabaseComboBoxEvents_SelChangeEventHandler  handler ) ;
        void remove_SelChange ( _IDatabaseComboBoxEvents_SelChangeEventHandler  handler ) ;
        void add_SetFocus ( _IDatabaseComboBoxEvents_SetFocusEventHandler  handler ) ;
        void remove_SetFocus ( _IDatabaseComboBoxEvents_SetFocusEventHandler  handler ) ;
        void add_EditChange ( _IDatabaseComboBoxEvents_EditChangeEventHandler  handler ) ;
        void remove_EditChange ( _IDatabaseComboBoxEvents_EditChangeEventHandler  handler ) ;
        void add_EditUpdate ( _IDatabaseComboBoxEvents_EditUpdateEventHandler  handler ) ;
        void remove_EditUpdate ( _IDatabaseComboBoxEvents_EditUpdateEventHandler  handler ) ;
        void add_DropDown ( _IDatabaseComboBoxEvents_DropDownEventHandler  handler ) ;
        void remove_DropDown ( _IDatabaseComboBoxEvents_DropDownEventHandler  handler ) ;
        void add_CloseUp ( _IDatabaseComboBoxEvents_CloseUpEventHandler  handler ) ;
        void remove_CloseUp ( _IDatabaseComboBoxEvents_CloseUpEventHandler  handler ) ;
        void add_SelEndOK ( _IDatabaseComboBoxEvents_SelEndOKEventHandler  handler ) ;
        void remove_SelEndOK ( _IDatabaseComboBoxEvents_SelEndOKEventHandler  handler ) ;
        void add_SelEndCancel ( _IDatabaseComboBoxEvents_SelEndCancelEventHandler  handler ) ;
        void remove_SelEndCancel ( _IDatabaseComboBoxEvents_SelEndCancelEventHandler  handler ) ;
        void add_KeyPressed ( _IDatabaseComboBoxEvents_KeyPressedEventHandler  handler ) ;
        void remove_KeyPressed ( _IDatabaseComboBoxEvents_KeyPressedEventHandler  handler ) ;
        void add_InitComplete ( _IDatabaseComboBoxEvents_InitCompleteEventHandler  handler ) ;
        void remove_InitComplete ( _IDatabaseComboBoxEvents_InitCompleteEventHandler  handler ) ;
    }


    internal sealed class _IDatabaseComboBoxEvents_EventProvider : _IDatabaseComboBoxEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and only read afterwards, by Init, which looks up the
        /// connection point again after the previous one was released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer ;
        /// <summary>
        /// Holds one _IDatabaseComboBoxEvents_SinkHelper per added handler, in the order the
        /// handlers were added. It is null before the first add and after the last handler is
        /// removed or Dispose runs; the remove methods test for that null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers ;
        /// <summary>
        /// Null means not connected: the add methods call Init when they see null, and Dispose
        /// skips its work. It is set and cleared together with m_aEventSinkHelpers.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint ;
        
        /// <summary>
        /// Runs under the caller's lock and only when m_ConnectionPoint is null. It asks the
        /// container for the connection point whose interface id is g and starts a fresh, empty
        /// sink list. m_ConnectionPoint is assigned only once FindConnectionPoint has returned.
        /// </summary>
        private void Init ( )
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp ;
            // The connection point is chosen by this fixed id, which is built from the 16 bytes
            // exactly as given.
            Guid g = new Guid(new byte[]{0x40,0xba,0xca,0x53,0xa,0x23,0x82,0x40,0xbb,0xa0,0x67,0x40,0x75,0xa,0xbf,0x67}) ;
            this.m_ConnectionPointContainer.FindConnectionPoint ( ref g, out tmp ) ;
            this.m_ConnectionPoint = tmp ;
            // The list is created here rather than in the constructor, so a null list stays the
            // remove methods' sign that no connection exists.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList() ;
        }

        /// <summary>
        /// Subscribes one handler by advising a new sink that carries only this delegate. Adding
        /// the same handler twice advises two sinks, so the handler then runs twice per event and
        /// needs two removes.
        /// </summary>
        public void add_DblClk ( _IDatabaseComboBoxEvents_DblClkEventHandler  handler )
        {
            // The lock is held across Init, Advise and Add, so a concurrent remove or Dispose
            // cannot clear the point or list between these steps.
            Monitor.Enter(this) ;

            try {
                // This is the first subscription, or the first since the last handler was removed,
                // so the provider connects before advising.
                if (this.m_ConnectionPoint == null) Init();

                // A new sink per handler gives each subscription its own cookie, which is how a
                // remove later unadvises just that one.
                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                // Advise comes before the sink is stored. If Advise throws, nothing is added to
                // the list, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                // The cookie is kept on the sink so that remove and Dispose can pass it back to
                // Unadvise.
                tmp.m_dwCookie = cookie;
                // The delegate is assigned only after Advise, so an event that arrives in between
                // finds this field still null.
                tmp.m_DblClkDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Unsubscribes the first sink, in list order, whose DblClk delegate equals handler. A
        /// handler that was never added, or a null handler, matches nothing, and the call then
        /// changes nothing.
        /// </summary>
        public void remove_DblClk ( _IDatabaseComboBoxEvents_DblClkEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                // No handler has been added since the last full release, so there is nothing to
                // unadvise.
                if (this.m_aEventSinkHelpers == null) return ;

                // cnt is the count before any removal. It bounds the loop and, below, tells
                // whether other sinks remain.
                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    // Only sinks made by add_DblClk have this field set, so sinks for other events
                    // are skipped. Equals compares delegates by target and method, so a new
                    // delegate for the same method and object also matches.
                    if (
                        (null != tmp.m_DblClkDelegate)
                        &&
                        (tmp.m_DblClkDelegate.Equals(handler))
                    ) {
                        // Every branch below breaks right after this removal, so the loop never
                        // reads the indices that RemoveAt has shifted.
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        // Example: with one sink for DblClk and one for SelChange, cnt is 2. This
                        // break leaves one sink in the list and keeps the connection point.
                        if (cnt>1) break ;

                        // cnt was 1, so the list is now empty. The connection point is released
                        // and both fields become null, so the next add runs Init again.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, except that the handler goes into the new sink's KillFocus
        /// field.
        /// </summary>
        public void add_KillFocus ( _IDatabaseComboBoxEvents_KillFocusEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_KillFocusDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same search and release as remove_DblClk, comparing each sink's KillFocus field.
        /// </summary>
        public void remove_KillFocus ( _IDatabaseComboBoxEvents_KillFocusEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_KillFocusDelegate)
                        &&
                        (tmp.m_KillFocusDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        // Other sinks, for any event, still use the shared connection point, so it
                        // stays open.
                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, filling the SelChange field. The delegate receives the index
        /// that the sink gets.
        /// </summary>
        public void add_SelChange ( _IDatabaseComboBoxEvents_SelChangeEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_SelChangeDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk for the SelChange field. Only the first equal delegate is removed
        /// per call.
        /// </summary>
        public void remove_SelChange ( _IDatabaseComboBoxEvents_SelChangeEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_SelChangeDelegate)
                        &&
                        (tmp.m_SelChangeDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        // Example: with two SelChange sinks holding the same handler, cnt is 2.
                        // The first sink is removed here, and the second keeps firing until
                        // another remove.
                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, with the handler in the SetFocus field.
        /// </summary>
        public void add_SetFocus ( _IDatabaseComboBoxEvents_SetFocusEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_SetFocusDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk, matching on the SetFocus field.
        /// </summary>
        public void remove_SetFocus ( _IDatabaseComboBoxEvents_SetFocusEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_SetFocusDelegate)
                        &&
                        (tmp.m_SetFocusDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        // Reached only when cnt was 1, that is, when this sink was the only one in
                        // the list.
                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, with the handler in the EditChange field.
        /// </summary>
        public void add_EditChange ( _IDatabaseComboBoxEvents_EditChangeEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_EditChangeDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk, matching on the EditChange field.
        /// </summary>
        public void remove_EditChange ( _IDatabaseComboBoxEvents_EditChangeEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_EditChangeDelegate)
                        &&
                        (tmp.m_EditChangeDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        // The cookie stored at add time identifies this one advise on the shared
                        // connection point.
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, with the handler in the EditUpdate field.
        /// </summary>
        public void add_EditUpdate ( _IDatabaseComboBoxEvents_EditUpdateEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_EditUpdateDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk, matching on the EditUpdate field.
        /// </summary>
        public void remove_EditUpdate ( _IDatabaseComboBoxEvents_EditUpdateEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_EditUpdateDelegate)
                        &&
                        (tmp.m_EditUpdateDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, with the handler in the DropDown field.
        /// </summary>
        public void add_DropDown ( _IDatabaseComboBoxEvents_DropDownEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_DropDownDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk, matching on the DropDown field.
        /// </summary>
        public void remove_DropDown ( _IDatabaseComboBoxEvents_DropDownEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_DropDownDelegate)
                        &&
                        (tmp.m_DropDownDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        if (cnt>1) break ;

                        // After this release, the container kept in m_ConnectionPointContainer is
                        // the only way back to a connection, through Init.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, with the handler in the CloseUp field.
        /// </summary>
        public void add_CloseUp ( _IDatabaseComboBoxEvents_CloseUpEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_CloseUpDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk, matching on the CloseUp field.
        /// </summary>
        public void remove_CloseUp ( _IDatabaseComboBoxEvents_CloseUpEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_CloseUpDelegate)
                        &&
                        (tmp.m_CloseUpDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, with the handler in the SelEndOK field.
        /// </summary>
        public void add_SelEndOK ( _IDatabaseComboBoxEvents_SelEndOKEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_SelEndOKDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk, matching on the SelEndOK field.
        /// </summary>
        public void remove_SelEndOK ( _IDatabaseComboBoxEvents_SelEndOKEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_SelEndOKDelegate)
                        &&
                        (tmp.m_SelEndOKDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, with the handler in the SelEndCancel field.
        /// </summary>
        public void add_SelEndCancel ( _IDatabaseComboBoxEvents_SelEndCancelEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_SelEndCancelDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk, matching on the SelEndCancel field.
        /// </summary>
        public void remove_SelEndCancel ( _IDatabaseComboBoxEvents_SelEndCancelEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_SelEndCancelDelegate)
                        &&
                        (tmp.m_SelEndCancelDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, with the handler in the KeyPressed field. The key value
        /// reaches the delegate as an int.
        /// </summary>
        public void add_KeyPressed ( _IDatabaseComboBoxEvents_KeyPressedEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_KeyPressedDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk, matching on the KeyPressed field.
        /// </summary>
        public void remove_KeyPressed ( _IDatabaseComboBoxEvents_KeyPressedEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_KeyPressedDelegate)
                        &&
                        (tmp.m_KeyPressedDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_DblClk, with the handler in the InitComplete field. The delegate
        /// receives the item count that the sink gets.
        /// </summary>
        public void add_InitComplete ( _IDatabaseComboBoxEvents_InitCompleteEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_ConnectionPoint == null) Init();

                _IDatabaseComboBoxEvents_SinkHelper tmp = new _IDatabaseComboBoxEvents_SinkHelper();
                int cookie=0 ;   
                this.m_ConnectionPoint.Advise(tmp, out cookie) ;
                tmp.m_dwCookie = cookie;
                tmp.m_InitCompleteDelegate = handler ;
                this.m_aEventSinkHelpers.Add(tmp) ;
            } finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same as remove_DblClk, matching on the InitComplete field.
        /// </summary>
        public void remove_InitComplete ( _IDatabaseComboBoxEvents_InitCompleteEventHandler  handler )
        {
            Monitor.Enter(this) ;

            try {
                if (this.m_aEventSinkHelpers == null) return ;

                int cnt = this.m_aEventSinkHelpers.Count ;
                for (int i=0 ; i<cnt ; i++)  {
                    _IDatabaseComboBoxEvents_SinkHelper tmp = 
                        (_IDatabaseComboBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];

                    if (
                        (null != tmp.m_InitCompleteDelegate)
                        &&
                        (tmp.m_InitCompleteDelegate.Equals(handler))
                    ) {
                        this.m_aEventSinkHelpers.RemoveAt(i) ;
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                        if (cnt>1) break ;

                        Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                        this.m_ConnectionPoint = null ;
                        // Clearing the list along with the point returns the provider to its state
                        // before the first add.
                        this.m_aEventSinkHelpers = null ;

                        break;
                    }                
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if pContainer is not a connection point container.
        /// No connection is made until the first handler is added.
        /// </summary>
        public _IDatabaseComboBoxEvents_EventProvider(object pContainer) 
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, as removing the
        /// last handler does, then suppresses finalization.
        /// </summary>
        public void Dispose ( ) 
        {
            Monitor.Enter(this) ;

            try {
                // A provider that never connected, or whose handlers were all removed, has nothing
                // to release.
                if (this.m_ConnectionPoint != null) {
                    // Unadvises in list order using each sink's stored cookie. The list is then
                    // dropped rather than emptied.
                    foreach (_IDatabaseComboBoxEvents_SinkHelper tmp in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise ( tmp.m_dwCookie ) ;

                    Marshal.ReleaseComObject(this.m_ConnectionPoint) ;
                    this.m_ConnectionPoint = null ;
                    this.m_aEventSinkHelpers = null ;
                }
            } finally {
                Monitor.Exit(this);
            }
            // Runs after the lock is released, whether or not there was a connection to clean up.
            GC.SuppressFinalize(this) ;
        }
    }
}
