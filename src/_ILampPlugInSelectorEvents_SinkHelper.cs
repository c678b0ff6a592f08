/*
 * Receives the lamp plug-in selector's three callbacks as a COM sink and forwards each to its
 * delegate field when that field is set, doing nothing otherwise.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Dial.Ralneren.LuminaireDataTools
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ILampPlugInSelectorEvents_SinkHelper : _ILampPlugInSelectorEvents
	{
		public _ILampPlugInSelectorEvents_LampsChangedEventHandler m_LampsChangedDelegate;
		public _ILampPlugInSelectorEvents_WindowClosedEventHandler m_WindowClosedDelegate;
		public _ILampPlugInSelectorEvents_LampsSelectedEventHandler m_LampsSelectedDelegate;

		/// <summary>
		/// Zero from the constructor until assigned; being public, it is written by whoever
		/// registers the sink.
		/// </summary>
		public int m_dwCookie;

		public void LampsChanged()
		{
			if (m_LampsChangedDelegate != null)
			{
				m_LampsChangedDelegate();
			}
		} //LampsChanged

		public void WindowClosed()
		{
			if (m_WindowClosedDelegate != null)
			{
				m_WindowClosedDelegate();
			}
		} //WindowClosed

		public void LampsSelected()
		{
			if (m_LampsSelectedDelegate != null)
			{
				m_LampsSelectedDelegate();
			}
		} //LampsSelected

		/// <summary>
		/// Internal, so only this assembly creates sinks; every callback does nothing until its
		/// delegate is assigned.
		/// </summary>
		internal _ILampPlugInSelectorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_LampsChangedDelegate = null;
			m_WindowClosedDelegate = null;
			m_LampsSelectedDelegate = null;
		} //_ILampPlugInSelectorEvents_SinkHelper
	}
} // namespace Dial.Ralneren.LuminaireDataTools
