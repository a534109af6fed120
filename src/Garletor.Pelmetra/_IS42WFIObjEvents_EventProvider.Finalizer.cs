using System;
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra
{
	internal sealed partial class _IS42WFIObjEvents_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still in the list and releases the connection point. It runs from
		/// Dispose or from the garbage collector, so no exception may leave it.
		/// </summary>
		~_IS42WFIObjEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IS42WFIObjEvents_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
