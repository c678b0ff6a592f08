/*
 * Connects .NET handlers for the list box's seven events to the COM source behind a connection
 * point. Each add on _IDatabaseListBoxEvents_Event lands here. It advises a new
 * _IDatabaseListBoxEvents_SinkHelper that stores only that event's delegate, and the returned
 * cookie is recorded on the sink. The connection point is looked up from the constructor's
 * container on the first add, shared by every sink, and released once the last sink is removed or
 * Dispose runs. Removal searches the shared list by delegate equality and unadvises the first
 * match. Add, remove and Dispose each run under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Win32;

namespace Dial.Ralneren.LuminaireDataTools
{
	/// <summary>
	/// The list box events as .NET callers add and remove them. The runtime hands these to the
	/// provider that ComEventInterface names.
	/// </summary>
	[ComEventInterface(typeof(_IDatabaseListBoxEvents), typeof(_IDatabaseListBoxEvents_EventProvider))]
	public interface _IDatabaseListBoxEvents_Event
	{
		event _IDatabaseListBoxEvents_DblClkEventHandler DblClk;
		event _IDatabaseListBoxEvents_KillFocusEventHandler KillFocus;
		event _IDatabaseListBoxEvents_SelCancelEventHandler SelCancel;
		event _IDatabaseListBoxEvents_SelChangeEventHandler SelChange;
		event _IDatabaseListBoxEvents_SetFocusEventHandler SetFocus;
		event _IDatabaseListBoxEvents_KeyPressedEventHandler KeyPressed;
		event _IDatabaseListBoxEvents_InitCompleteEventHandler InitComplete;
	}

	/// <summary>
	/// Holds no connection until a handler is added; all seven events share m_aEventSinkHelpers and
	/// m_ConnectionPoint, and every accessor locks this instance.
	/// </summary>
	internal sealed class _IDatabaseListBoxEvents_EventProvider : _IDatabaseListBoxEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept after Dispose, which lets a later add find the
		/// connection point again.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the sinks in the order they were added. It is null whenever m_ConnectionPoint is
		/// null: before the first add, after the last remove and after Dispose.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The single connection point every sink is advised on; released with ReleaseComObject
		/// when the last sink goes.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint pCP = null;
			// These bytes are the IID passed to FindConnectionPoint; they differ from the edit
			// provider's, so each provider asks for its own outgoing interface.
			Guid guid = new Guid(new byte[]{13,38,29,231,213,19,184,65,139,253,177,48,140,245,242,105});
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			m_ConnectionPoint = pCP;
			// A fresh empty list each time, so no sink from before a release is carried over.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		} // Init

		public event _IDatabaseListBoxEvents_DblClkEventHandler DblClk
		{
			add 
			{
				// The lock spans lookup, Advise and list insertion; two threads adding at once
				// each get their own sink and cookie.
				System.Threading.Monitor.Enter(this);
				try
				{
					// Covers both a first add and an add after the provider has gone empty.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IDatabaseListBoxEvents_SinkHelper pSink = new _IDatabaseListBoxEvents_SinkHelper();
					int cookie = 0;
					// The cookie from Advise is the only handle to this connection; without
					// storing it, remove and Dispose could not unadvise this sink.
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					// Only the DblClk field is set on this sink; its other delegate fields stay as
					// constructed.
					pSink.m_DblClkDelegate = value;
					// The list keeps add order, which decides which duplicate a later remove finds
					// first.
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
					// Guards the unconnected case; a remove then, or of a value never added,
					// leaves everything unchanged.
					if (m_aEventSinkHelpers != null)
					{
						// Count before removal; compared against 1 below to detect the last sink.
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							_IDatabaseListBoxEvents_SinkHelper sinkHelper = (_IDatabaseListBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Matched by delegate equality, so a different delegate instance for
							// the same method and target is still found; a value matching nothing
							// leaves the loop with no change.
							if ((sinkHelper.m_DblClkDelegate != null) && (sinkHelper.m_DblClkDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// Disconnects this one sink by its cookie; other sinks on the same
								// connection point keep receiving events.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Worked case: adding DblClk, SelChange and DblClk again gives
								// count 3. Removing DblClk takes index 0 and keeps the connection.
								// Removing DblClk again sees count 2 and keeps it. Removing
								// SelChange sees count 1 and releases it.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Nulling both returns the provider to its unconnected state,
									// which the next add detects.
									m_aEventSinkHelpers = null;
								}
								// Stops after one match, which also keeps the loop from indexing
								// past the list that RemoveAt just shortened.
								break;
							} // if ((sink.m_DblClkDelegate != null) 
						} // for (int i = 0
					} // if (m_aEventSinkHelpers != null
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // DblClk

		/// <summary>
		/// KillFocus through InitComplete repeat the DblClk accessors, each with its own sink
		/// field; a sink answers only the event whose field was set.
		/// </summary>
		public event _IDatabaseListBoxEvents_KillFocusEventHandler KillFocus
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
					_IDatabaseListBoxEvents_SinkHelper pSink = new _IDatabaseListBoxEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_KillFocusDelegate = value;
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
							_IDatabaseListBoxEvents_SinkHelper sinkHelper = (_IDatabaseListBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ((sinkHelper.m_KillFocusDelegate != null) && (sinkHelper.m_KillFocusDelegate.Equals(value)))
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
		/// SelCancel and SelChange handlers become separate sinks even when the same delegate is
		/// used for both.
		/// </summary>
		public event _IDatabaseListBoxEvents_SelCancelEventHandler SelCancel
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
					_IDatabaseListBoxEvents_SinkHelper pSink = new _IDatabaseListBoxEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_SelCancelDelegate = value;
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
							_IDatabaseListBoxEvents_SinkHelper sinkHelper = (_IDatabaseListBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ((sinkHelper.m_SelCancelDelegate != null) && (sinkHelper.m_SelCancelDelegate.Equals(value)))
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
							} // if ((sink.m_SelCancelDelegate != null) 
						} // for (int i = 0
					} // if (m_aEventSinkHelpers != null
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // SelCancel

		public event _IDatabaseListBoxEvents_SelChangeEventHandler SelChange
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
					_IDatabaseListBoxEvents_SinkHelper pSink = new _IDatabaseListBoxEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(pSink, out cookie);
					pSink.m_dwCookie = cookie;
					pSink.m_SelChangeDelegate = value;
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
							_IDatabaseListBoxEvents_SinkHelper sinkHelper = (_IDatabaseListBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
							if ((sinkHelper.m_SelChangeDelegate != null) && (sinkHelper.m_SelChangeDelegate.Equals(value)))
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
							} // if ((sink.m_SelChangeDelegate != null) 
						} // for (int i = 0
					} // if (m_aEventSinkHelpers != null
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		} // SelChange

		public event _IDatabaseListBoxEvents_SetFocusEventHandler SetFocus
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
					_IDatabaseListBoxEvents_SinkHelper pSink = new _IDatabaseListBoxEvents_SinkHelper();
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
							_IDatabaseListBoxEvents_SinkHelper sinkHelper = (_IDatabaseListBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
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

		public event _IDatabaseListBoxEvents_KeyPressedEventHandler KeyPressed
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
					_IDatabaseListBoxEvents_SinkHelper pSink = new _IDatabaseListBoxEvents_SinkHelper();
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
							_IDatabaseListBoxEvents_SinkHelper sinkHelper = (_IDatabaseListBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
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
		/// As with every accessor here, removing the last InitComplete handler releases the
		/// connection only if no sink of any other event remains.
		/// </summary>
		public event _IDatabaseListBoxEvents_InitCompleteEventHandler InitComplete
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
					_IDatabaseListBoxEvents_SinkHelper pSink = new _IDatabaseListBoxEvents_SinkHelper();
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
							_IDatabaseListBoxEvents_SinkHelper sinkHelper = (_IDatabaseListBoxEvents_SinkHelper) m_aEventSinkHelpers[i];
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
		/// Stores the cast container only; a COM object lacking IConnectionPointContainer fails
		/// this cast with InvalidCastException.
		/// </summary>
		public _IDatabaseListBoxEvents_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
		} //_IDatabaseListBoxEvents_EventProvider

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point, as removing the
		/// last handler does, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Skipped when nothing is connected, so a second Dispose does no COM work.
				if (m_ConnectionPoint != null)
				{
					// Walks the sinks of all seven events; the list is not emptied item by item
					// but dropped whole below.
					foreach (_IDatabaseListBoxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
			// Outside the lock; the provider stays usable, since a later add finds
			// m_ConnectionPoint null and reconnects.
			GC.SuppressFinalize(this);
		} //Dispose
	} //_IDatabaseListBoxEvents_EventProvider

} // namespace Dial.Ralneren.LuminaireDataTools
