// A stand-in for the event source of a LuminaireDataTools control (combo box, list box, edit or
// lamp plug-in selector), because the COM server cannot run here; see README. It plays the
// control's connection point for one source interface, so that the library's event providers and
// sinks run for real. It is no part of the library: the tests and the example compile it in.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dial.Ralneren.LuminaireDataTools.Stubs
{
	public sealed class StandInControl : IConnectionPointContainer, IConnectionPoint
	{
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

		private readonly Type m_SourceInterface;
		private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
		private int m_LastCookie;

		public StandInControl(Type sourceInterface)
		{
			m_SourceInterface = sourceInterface;
		}

		/// <summary>
		/// The number of sinks advised on this control.
		/// </summary>
		public int SinkCount
		{
			get { return m_Sinks.Count; }
		}

		/// <summary>
		/// The runtime's part when a handler is added on the COM object: creates the event provider
		/// that T's ComEventInterface attribute names, with this control as its container.
		/// </summary>
		public T Events<T>()
		{
			ComEventInterfaceAttribute link = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
			return (T)Activator.CreateInstance(link.EventProvider, this);
		}

		/// <summary>
		/// Fires an event as the control does: on every advised sink, in the order they were advised.
		/// </summary>
		public void Raise<TSource>(Action<TSource> fire)
		{
			foreach (object sink in new List<object>(m_Sinks.Values))
			{
				fire((TSource)sink);
			}
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != m_SourceInterface.GUID)
			{
				throw new COMException("The control sources no such interface.", CONNECT_E_NOCONNECTION);
			}
			ppCP = this;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotSupportedException();
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			pIID = m_SourceInterface.GUID;
		}

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			ppCPC = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			if (!m_SourceInterface.IsInstanceOfType(pUnkSink))
			{
				throw new COMException("The sink does not implement the source interface.", CONNECT_E_CANNOTCONNECT);
			}
			pdwCookie = ++m_LastCookie;
			m_Sinks.Add(pdwCookie, pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!m_Sinks.Remove(dwCookie))
			{
				throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
			}
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new NotSupportedException();
		}
	}
}
