/*
 * Bridges the edit control's COM connection-point events to .NET delegates. Each handler added
 * through _IDatabaseEditEvents_Event gets its own _IDatabaseEditEvents_SinkHelper, advised on one
 * shared connection point, with only that event's delegate set. The sink therefore forwards that
 * one callback and lets the other five fall through their null checks. The provider finds the
 * connection point on the first add and keeps every sink of all six events, with its cookie, in
 * one list. It releases the connection point when the last sink is removed or on Dispose, and a
 * later add looks it up again from the container given to the constructor. Add, remove and Dispose
 * all lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Win32;

namespace Dial.Ralneren.LuminaireDataTools
{
	/// <summary>
	/// ClassInterfaceType.None exposes no class interface to COM, so the source reaches this object
	/// only through the implemented event interface; FHidden keeps it out of type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IDatabaseEditEvents_SinkHelper : _IDatabaseEditEvents
	{
		/// <summary>
		/// One field per event; each add accessor of the provider sets only one of them on a new
		/// sink, so a sink answers a single event.
		/// </summary>
		public _IDatabaseEditEvents_KillFocusEventHandler m_KillFocusDelegate;
		public _IDatabaseEditEvents_SetFocusEventHandler m_SetFocusDelegate;
		public _IDatabaseEditEvents_EditChangeEventHandler m_EditChangeDelegate;
		public _IDatabaseEditEvents_EditUpdateEventHandler m_EditUpdateDelegate;
		public _IDatabaseEditEvents_KeyPressedEventHandler m_KeyPressedDelegate;
		public _IDatabaseEditEvents_InitCompleteEventHandler m_InitCompleteDelegate;

		/// <summary>
		/// Cookie returned by Advise; the provider's remove and Dispose pass it to Unadvise to
		/// disconnect exactly this sink.
		/// </summary>
		public int m_dwCookie;

		public void KillFocus()
		{
			// A callback for an event this sink was not registered for finds a null field and
			// returns without effect. The same holds for a call arriving between Advise and the
			// delegate assignment.
			if (m_KillFocusDelegate != null)
			{
				m_KillFocusDelegate();
			}
		} //KillFocus

		public void SetFocus()
		{
			if (m_SetFocusDelegate != null)
			{
				m_SetFocusDelegate();
			}
		} //SetFocus

		public void EditChange()
		{
			if (m_EditChangeDelegate != null)
			{
				m_EditChangeDelegate();
			}
		} //EditChange

		public void EditUpdate()
		{
			if (m_EditUpdateDelegate != null)
			{
				m_EditUpdateDelegate();
			}
		} //EditUpdate

		/// <summary>
		/// The key code from the source is forwarded unchanged; no range check or translation is
		/// applied here.
		/// </summary>
		public void KeyPressed(int KeyCode)
		{
			if (m_KeyPressedDelegate != null)
			{
				m_KeyPressedDelegate(KeyCode);
			}
		} //KeyPressed

		/// <summary>
		/// lNumberItems is handed to the delegate exactly as received.
		/// </summary>
		public void InitComplete(int lNumberItems)
		{
			if (m_InitCompleteDelegate != null)
			{
				m_InitCompleteDelegate(lNumberItems);
			}
		} //InitComplete

		/// <summary>
		/// Internal, so only this assembly creates sinks; the cookie means nothing until the
		/// provider stores the one Advise returns.
		/// </summary>
		internal _IDatabaseEditEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_KillFocusDelegate = null;
			m_SetFocusDelegate = null;
			m_EditChangeDelegate = null;
			m_EditUpdateDelegate = null;
			m_KeyPressedDelegate = null;
			m_InitCompleteDelegate = null;
		} //_IDatabaseEditEvents_SinkHelper
	}

	/// <summary>
	/// The edit events as .NET callers add and remove them. The runtime hands these to the
	/// provider that ComEventInterface names.
	/// </summary>
	[ComEventInterface(typeof(_IDatabaseEditEvents), typeof(_IDatabaseEditEvents_EventProvider))]
	public interface _IDatabaseEditEvents_Event
	{
		event _IDatabaseEditEvents_KillFocusEventHandler KillFocus;
		event _IDatabaseEditEvents_SetFocusEventHandler SetFocus;
		event _IDatabaseEditEvents_EditChangeEventHandler EditChange;
		event _IDatabaseEditEvents_EditUpdateEventHandler EditUpdate;
		event _IDatabaseEditEvents_KeyPressedEventHandler KeyPressed;
		event _IDatabaseEditEvents_InitCompleteEventHandler InitComplete;
	}

	/// <summary>
	/// Holds no connection until the first handler is added; the fields below are read and written
	/// only while this instance is locked.
	/// </summary>
	internal sealed class _IDatabaseEditEvents_EventProvider : _IDatabaseEditEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Every live sink, for all six events together, in add order; null exactly when
		/// m_ConnectionPoint is null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint pCP = null;
			// The sixteen bytes form the IID that FindConnectionPoint looks up; changing any byte
			// asks the container for a different outgoing interface.
			Guid guid = new Guid(new byte[]{123,108,224,252,54,220,202,74,179,240,236,163,126,42,188,105});
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			// Both this field and the list go from null to set together inside the lock, which the
			// null checks in add and remove rely on.
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		} // Init

		public event _IDatabaseEditEvents_KillFocusEventHandler KillFocus
		{
			add 
			{
				// Holding the lock across Init, Advise and the list update keeps a concurrent
				// remove or Dispose from seeing a connection point without its list.
				System.Threading.Monitor.Enter(this);
				try
				{
					// Null on the first add and again after the last remove or Dispose, so the
					// lookup is repeated whenever a handler is added to an empty provider.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IDatabaseEditEvents_SinkHelper pSink = new _IDatabaseEditEvents_SinkHelper();
					int cookie = 0;
					// Advise connects the sink before its delegate is set two lines below; an
					// event fired in that gap reaches a sink with null fields and is dropped.
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_KillFocusDelegate = value;
					// Listed only after Advise returns, so if Advise throws the sink is not kept,
					// while the connection point found by Init stays with an empty list.
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// Null when no handler was ever added, or after the last remove or Dispose;
					// removing then does nothing.
					if (m_aEventSinkHelpers != null)
					{
						// Taken before RemoveAt so the test below sees the size including the sink
						// being removed.
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							_IDatabaseEditEvents_SinkHelper sinkHelper = (_IDatabaseEditEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Sinks made for other events have this field null and are skipped;
							// delegate Equals compares target and method, so a new delegate for
							// the same method on the same object still matches.
							if ((sinkHelper.m_KillFocusDelegate != null) && (sinkHelper.m_KillFocusDelegate.Equals(value)))
							{
								// Taken out of the list before Unadvise, so if Unadvise throws the
								// sink is already gone from the list.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// True only when this was the sole sink of any event. Example: one
								// KillFocus and one SetFocus handler give count 2, so removing the
								// KillFocus one keeps the connection point; removing the SetFocus
								// one next sees count 1 and releases it.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Only the first match goes; a delegate added twice has two sinks
								// and needs two removes.
								break;
							} // if ((sink.m_KillFocusDelegate != null) 
						} // for (int i = 0
					} // if (m_aEventSinkHelpers != null
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // KillFocus

		/// <summary>
		/// SetFocus and the accessors below repeat the KillFocus pattern, differing only in the
		/// sink field they set and compare; all share the one list and connection point.
		/// </summary>
		public event _IDatabaseEditEvents_SetFocusEventHandler SetFocus
		{
			add 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IDatabaseEditEvents_SinkHelper pSink = new _IDatabaseEditEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_SetFocusDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							_IDatabaseEditEvents_SinkHelper sinkHelper = (_IDatabaseEditEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ((sinkHelper.m_SetFocusDelegate != null) && (sinkHelper.m_SetFocusDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							} // if ((sink.m_SetFocusDelegate != null) 
						} // for (int i = 0
					} // if (m_aEventSinkHelpers != null
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // SetFocus

		/// <summary>
		/// An EditChange handler and an EditUpdate handler using the same delegate are separate
		/// sinks with separate cookies and are removed independently.
		/// </summary>
		public event _IDatabaseEditEvents_EditChangeEventHandler EditChange
		{
			add 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IDatabaseEditEvents_SinkHelper pSink = new _IDatabaseEditEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_EditChangeDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							_IDatabaseEditEvents_SinkHelper sinkHelper = (_IDatabaseEditEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ((sinkHelper.m_EditChangeDelegate != null) && (sinkHelper.m_EditChangeDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							} // if ((sink.m_EditChangeDelegate != null) 
						} // for (int i = 0
					} // if (m_aEventSinkHelpers != null
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // EditChange

		public event _IDatabaseEditEvents_EditUpdateEventHandler EditUpdate
		{
			add 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IDatabaseEditEvents_SinkHelper pSink = new _IDatabaseEditEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_EditUpdateDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							_IDatabaseEditEvents_SinkHelper sinkHelper = (_IDatabaseEditEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ((sinkHelper.m_EditUpdateDelegate != null) && (sinkHelper.m_EditUpdateDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							} // if ((sink.m_EditUpdateDelegate != null) 
						} // for (int i = 0
					} // if (m_aEventSinkHelpers != null
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // EditUpdate

		/// <summary>
		/// KeyPressed sinks pass the integer key code from the source straight to this handler.
		/// </summary>
		public event _IDatabaseEditEvents_KeyPressedEventHandler KeyPressed
		{
			add 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IDatabaseEditEvents_SinkHelper pSink = new _IDatabaseEditEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_KeyPressedDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							_IDatabaseEditEvents_SinkHelper sinkHelper = (_IDatabaseEditEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ((sinkHelper.m_KeyPressedDelegate != null) && (sinkHelper.m_KeyPressedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							} // if ((sink.m_KeyPressedDelegate != null) 
						} // for (int i = 0
					} // if (m_aEventSinkHelpers != null
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // KeyPressed

		/// <summary>
		/// InitComplete sinks pass the item count integer from the source straight to this handler.
		/// </summary>
		public event _IDatabaseEditEvents_InitCompleteEventHandler InitComplete
		{
			add 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IDatabaseEditEvents_SinkHelper pSink = new _IDatabaseEditEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_InitCompleteDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove 
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							_IDatabaseEditEvents_SinkHelper sinkHelper = (_IDatabaseEditEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ((sinkHelper.m_InitCompleteDelegate != null) && (sinkHelper.m_InitCompleteDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							} // if ((sink.m_InitCompleteDelegate != null) 
						} // for (int i = 0
					} // if (m_aEventSinkHelpers != null
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // InitComplete

		/// <summary>
		/// Only casts the object; for a COM object the cast queries for IConnectionPointContainer
		/// and throws InvalidCastException if it is missing, and nothing connects until the first
		/// add.
		/// </summary>
		public _IDatabaseEditEvents_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
		} //_IDatabaseEditEvents_EventProvider

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point, then suppresses
		/// finalization.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null when nothing is connected, so calling Dispose twice, or before any add,
				// only suppresses finalization.
				if (m_ConnectionPoint != null)
				{
					// Unadvises sinks of all six events; a handler added after Dispose makes add
					// call Init again and reconnect.
					foreach (_IDatabaseEditEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			// Runs outside the lock and whether or not anything was connected.
			GC.SuppressFinalize(this);
		} //Dispose
	} //_IDatabaseEditEvents_EventProvider

} // namespace Dial.Ralneren.LuminaireDataTools
