/*
 * Connects .NET event handlers to a COM object's connection point for the lamp plug-in selector
 * events. The constructor keeps only the connection-point container. The first add of any event
 * calls Init, which finds the connection point and creates the sink list. Each add advises a new
 * sink helper that holds one delegate and its cookie, and each remove unadvises the first helper
 * holding an equal delegate for that event. Every accessor and Dispose locks the provider. Once
 * the last sink goes, or Dispose runs, the connection point is released and both fields reset, so
 * a later add starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace Dial.Ralneren.LuminaireDataTools
{
	// Summary:
	//     The lamp plug-in selector events as .NET callers add and remove them; the runtime hands
	//     these to the provider that ComEventInterface names.
	[ComEventInterface(typeof(_ILampPlugInSelectorEvents), typeof(_ILampPlugInSelectorEvents_EventProvider))]
	public interface _ILampPlugInSelectorEvents_Event
	{
		event _ILampPlugInSelectorEvents_LampsChangedEventHandler LampsChanged;
		event _ILampPlugInSelectorEvents_WindowClosedEventHandler WindowClosed;
		event _ILampPlugInSelectorEvents_LampsSelectedEventHandler LampsSelected;
	}

	// Summary:
	//     Event Provider
	internal sealed class _ILampPlugInSelectorEvents_EventProvider : _ILampPlugInSelectorEvents_Event, IDisposable
	{
		// Summary:
		//     Initializes the event provider.
		//
		// Parameters:
		//   container:
		//     The container.
		public _ILampPlugInSelectorEvents_EventProvider(Object container)
		{
			// The cast queries the COM object for IConnectionPointContainer and throws
			// InvalidCastException if it is unsupported; no connection point is looked up until
			// the first subscription.
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}

		/// <summary>
		/// Event handler for LampsChanged
		/// </summary>
		public event _ILampPlugInSelectorEvents_LampsChangedEventHandler LampsChanged
		{
            add
            {
                // Locking the provider stops two concurrent first subscriptions from both running
                // Init, and keeps the shared sink list from changing while a remove scans it.
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Each handler gets its own sink, so adding the same delegate twice advises
                    // two sinks and the handler runs twice per event.
                    _ILampPlugInSelectorEvents_SinkHelper _SinkHelper = new _ILampPlugInSelectorEvents_SinkHelper();
                    int cookie;
                    // The cookie from Advise is the only way to unadvise this sink later. If
                    // Advise throws, the helper is never added, and finally still releases the
                    // lock.
                    m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    // Only this event's delegate is set; the other two stay null, so the remove
                    // accessors of the other events skip this helper.
                    _SinkHelper.m_LampsChangedDelegate = value;
                    m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
			remove
			{
                Monitor.Enter(this);
                try
                {
					// A null list means nothing is advised or the provider was disposed, so
					// removing then does nothing.
					if (m_aEventSinkHelpers != null)
					{
						// The count is taken before RemoveAt, and the loop breaks right after
						// removing, so the stale count is never used to index.
						int index = 0, count = m_aEventSinkHelpers.Count;
						while (index < count)
						{
							_ILampPlugInSelectorEvents_SinkHelper _SinkHelper = (_ILampPlugInSelectorEvents_SinkHelper) m_aEventSinkHelpers[index];
							// Delegate equality compares target and method, so removing a handler
							// that was never added leaves every sink in place.
							if (_SinkHelper.m_LampsChangedDelegate != null && _SinkHelper.m_LampsChangedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
								// The count is the size before removal and covers sinks of all
								// three events. With one sink, count 1 means the list is now empty
								// and the connection point is released; with two sinks, count 2
								// keeps it.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						}
					}
                }
                finally
                {
                    Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Event handler for WindowClosed
		/// </summary>
		public event _ILampPlugInSelectorEvents_WindowClosedEventHandler WindowClosed
		{
			add
			{
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ILampPlugInSelectorEvents_SinkHelper _SinkHelper = new _ILampPlugInSelectorEvents_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    // The same single-delegate rule as LampsChanged applies, so only the
                    // WindowClosed remove accessor can match this helper.
                    _SinkHelper.m_WindowClosedDelegate = value;
                    m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
			}
			remove
			{
                Monitor.Enter(this);
                try
                {
					if (m_aEventSinkHelpers != null)
					{
						int index = 0, count = m_aEventSinkHelpers.Count;
						while (index < count)
						{
							_ILampPlugInSelectorEvents_SinkHelper _SinkHelper = (_ILampPlugInSelectorEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (_SinkHelper.m_WindowClosedDelegate != null && _SinkHelper.m_WindowClosedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						}
					}
                }
                finally
                {
                    Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Event handler for LampsSelected
		/// </summary>
		public event _ILampPlugInSelectorEvents_LampsSelectedEventHandler LampsSelected
		{
			add
			{
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ILampPlugInSelectorEvents_SinkHelper _SinkHelper = new _ILampPlugInSelectorEvents_SinkHelper();
                    int cookie;
                    m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                    _SinkHelper.m_dwCookie = cookie;
                    // Only LampsSelected is set here, so the other events' remove accessors pass
                    // over this helper.
                    _SinkHelper.m_LampsSelectedDelegate = value;
                    m_aEventSinkHelpers.Add(_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
			}
			remove
			{
                Monitor.Enter(this);
                try
                {
					if (m_aEventSinkHelpers != null)
					{
						int index = 0, count = m_aEventSinkHelpers.Count;
						while (index < count)
						{
							_ILampPlugInSelectorEvents_SinkHelper _SinkHelper = (_ILampPlugInSelectorEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (_SinkHelper.m_LampsSelectedDelegate != null && _SinkHelper.m_LampsSelectedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						}
					}
                }
                finally
                {
                    Monitor.Exit(this);
				}
			}
		}

        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // FindConnectionPoint looks up the connection point by this interface ID. A failing
            // result surfaces as an exception before either field is set.
            Guid tempGUID = new Guid(new Byte[] { 0x28, 0xb3, 0xd0, 0x86, 0xb2, 0x38, 0xf6, 0x46, 0x80, 0x83, 0xca, 0x8f, 0xa0, 0x00, 0xdc, 0x74 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // The list is created together with the connection point, so the two fields are null
            // or non-null at the same time.
            m_aEventSinkHelpers = new ArrayList();
        }

		// Summary:
		//     Unadvises every sink still advised and releases the connection point, then
		//     suppresses finalization.
		public void Dispose()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// Unadvises sinks for all three events alike, using the cookie each kept when
					// it was advised.
					foreach (_ILampPlugInSelectorEvents_SinkHelper _SinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			GC.SuppressFinalize(this);
		}

		// Variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscribed handler across all three events, and is null
		/// whenever m_ConnectionPoint is null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
	}
}
