using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Drarovex.Interop.TMAccess
{
    internal sealed partial class _ITmMaintenanceEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. It runs from
        /// Dispose or from the garbage collector, so no exception may leave it.
        /// </summary>
        ~_ITmMaintenanceEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ITmMaintenanceEvents_SinkHelper helper in m_aEventSinkHelpers)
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
                Monitor.Exit(this);
            }
        }
    }
}
