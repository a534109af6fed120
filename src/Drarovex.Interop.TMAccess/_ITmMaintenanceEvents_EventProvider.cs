/*
 * Bridges a COM object's connection point for the _ITmMaintenanceEvents interface to nine .NET
 * events. Each add accessor creates a new _ITmMaintenanceEvents_SinkHelper and registers it with
 * the connection point through Advise. It then stores the returned cookie and the one handler on
 * the helper, and appends the helper to a single list that all nine events share. Each remove
 * accessor finds the first helper in that list that holds an equal handler for the same event,
 * drops it and calls Unadvise with its cookie. Init looks up the connection point on the first
 * add, and the remove accessor releases it when the last helper leaves the list, so the next add
 * looks it up again.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace Drarovex.Interop.TMAccess
{
    internal sealed partial class _ITmMaintenanceEvents_EventProvider : _ITmMaintenanceEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never replaced. Init asks it for the connection point
        /// every time the connection has to be set up again, so it must stay usable for as long as
        /// handlers may be added.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler, with the helpers of all nine events mixed
        /// together. It is null before the first add and again after the last helper is removed;
        /// the remove accessors check for null, so a remove with no live connection does nothing.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove. The add accessors treat a null
        /// value here as the signal to call Init, and every Advise and Unadvise goes through this
        /// reference.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Callers hold the instance lock and call this only when m_ConnectionPoint is null. It
        /// also replaces the helper list with an empty one, which fits because the remove accessors
        /// clear the connection point and the list together.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // FindConnectionPoint takes the interface ID by reference, so the GUID of the event
            // interface is copied into a local first.
            Guid guid = typeof(_ITmMaintenanceEvents).GUID;
            // A failing HRESULT from this call surfaces as an exception before the next line runs,
            // so m_ConnectionPoint stays null and the next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// All nine events below share the same add and remove logic and differ only in which
        /// delegate field of the helper they set and compare, so the notes on this event apply to
        /// the others.
        /// </summary>
        public event _ITmMaintenanceEvents_OnProgressExportEventHandler OnProgressExport
        {
            add
            {
                // Every add and remove accessor in this type locks on the same instance, so the
                // shared list and the connection point are changed by one accessor at a time.
                Monitor.Enter(this);
                try
                {
                    // Covers both the very first subscription and the first one after the last
                    // helper was removed and the connection was released.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Each handler gets its own helper instead of one shared sink. That gives each
                    // handler its own cookie, so removing one handler unadvises only its own
                    // connection.
                    _ITmMaintenanceEvents_SinkHelper sinkHelper = new _ITmMaintenanceEvents_SinkHelper();
                    int cookie = 0;
                    // The helper is advised while its delegate is still null, and a callback that
                    // arrives before the delegate is set hits the helper's null check and is
                    // skipped. If Advise throws, the helper never reaches the list, and the
                    // finally block still releases the lock.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    // Unadvise needs this cookie later to cancel exactly this helper's connection.
                    sinkHelper.m_dwCookie = cookie;
                    // Only this one delegate field is set, so the helper forwards OnProgressExport
                    // callbacks and ignores the eight others. Adding the same handler twice
                    // creates two helpers and two connections, and the handler then runs twice per
                    // callback.
                    sinkHelper.m_OnProgressExportDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                    // Null means no connection is live, either because nothing was added yet or
                    // because the last helper was removed. There is then nothing to unadvise.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is read before any removal, so further down it still tells
                        // whether other helpers existed when the match was found.
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            // Scans from the front and stops at the first match, so with
                            // duplicates only the earliest added helper goes. A handler that was
                            // never added, or null, matches nothing, and the loop ends with no
                            // change. Helpers for other events are skipped because their
                            // OnProgressExport field is null.
                            do
                            {
                                _ITmMaintenanceEvents_SinkHelper helper = (_ITmMaintenanceEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_OnProgressExportDelegate != null && helper.m_OnProgressExportDelegate.Equals(value))
                                {
                                    // The helper leaves the list before Unadvise runs; if Unadvise
                                    // throws, the helper is already gone and the exception leaves
                                    // through the finally block.
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Example: with three helpers the count is 3, so after one is
                                    // removed the connection stays for the remaining two. With a
                                    // single helper the count is 1, and the else branch tears the
                                    // connection down.
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Releasing the wrapper and nulling both fields returns
                                        // the provider to its starting state. Later removes then
                                        // do nothing, and the next add runs Init again for a fresh
                                        // connection point.
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    // Advances only when nothing was removed. Every removal path
                                    // breaks out of the loop, so the shifted list is never indexed
                                    // with the old count.
                                    index++;
                                }
                            }
                            while (index < count);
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
        /// Same logic as OnProgressExport, keyed on m_OnProgressImportDelegate; its helper forwards
        /// the read, added and updated counts of each OnProgressImport callback.
        /// </summary>
        public event _ITmMaintenanceEvents_OnProgressImportEventHandler OnProgressImport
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
                    _ITmMaintenanceEvents_SinkHelper sinkHelper = new _ITmMaintenanceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnProgressImportDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _ITmMaintenanceEvents_SinkHelper helper = (_ITmMaintenanceEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_OnProgressImportDelegate != null && helper.m_OnProgressImportDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // The count covers helpers of every event, so the connection
                                    // survives while any handler of any event remains, not only
                                    // import handlers.
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    index++;
                                }
                            }
                            while (index < count);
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
        /// Same logic, keyed on m_OnProgressReorganiseDelegate, whose handler receives a single
        /// count.
        /// </summary>
        public event _ITmMaintenanceEvents_OnProgressReorganiseEventHandler OnProgressReorganise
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
                    _ITmMaintenanceEvents_SinkHelper sinkHelper = new _ITmMaintenanceEvents_SinkHelper();
                    int cookie = 0;
                    // Each Advise gives the COM source one more sink to call. With N helpers
                    // attached, each callback reaches all N, and each helper forwards it only if
                    // its own field for that event is set.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnProgressReorganiseDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _ITmMaintenanceEvents_SinkHelper helper = (_ITmMaintenanceEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_OnProgressReorganiseDelegate != null && helper.m_OnProgressReorganiseDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    index++;
                                }
                            }
                            while (index < count);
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
        /// Same logic, keyed on m_OnErrorProcessDocumentDelegate; its handler receives the cancel
        /// flag by reference through the helper.
        /// </summary>
        public event _ITmMaintenanceEvents_OnErrorProcessDocumentEventHandler OnErrorProcessDocument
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
                    _ITmMaintenanceEvents_SinkHelper sinkHelper = new _ITmMaintenanceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnErrorProcessDocumentDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _ITmMaintenanceEvents_SinkHelper helper = (_ITmMaintenanceEvents_SinkHelper)m_aEventSinkHelpers[index];
                                // Delegate Equals compares target and method, so removal needs the
                                // same method on the same instance, not the same delegate object.
                                if (helper.m_OnErrorProcessDocumentDelegate != null && helper.m_OnErrorProcessDocumentDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    index++;
                                }
                            }
                            while (index < count);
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
        /// Same logic, keyed on m_OnProgressDeleteDelegate, forwarding the read, deleted and
        /// invalid counts with a percentage.
        /// </summary>
        public event _ITmMaintenanceEvents_OnProgressDeleteEventHandler OnProgressDelete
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
                    _ITmMaintenanceEvents_SinkHelper sinkHelper = new _ITmMaintenanceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnProgressDeleteDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _ITmMaintenanceEvents_SinkHelper helper = (_ITmMaintenanceEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_OnProgressDeleteDelegate != null && helper.m_OnProgressDeleteDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    index++;
                                }
                            }
                            while (index < count);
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
        /// Same logic, keyed on m_OnProgressOpenTranslationMemoryDelegate, forwarding two strings.
        /// </summary>
        public event _ITmMaintenanceEvents_OnProgressOpenTranslationMemoryEventHandler OnProgressOpenTranslationMemory
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Any of the nine add accessors may be the one that runs Init. The first
                        // add after the connection was released sets up the connection for all
                        // events.
                        Init();
                    }
                    _ITmMaintenanceEvents_SinkHelper sinkHelper = new _ITmMaintenanceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnProgressOpenTranslationMemoryDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _ITmMaintenanceEvents_SinkHelper helper = (_ITmMaintenanceEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_OnProgressOpenTranslationMemoryDelegate != null && helper.m_OnProgressOpenTranslationMemoryDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    index++;
                                }
                            }
                            while (index < count);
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
        /// Same logic, keyed on m_OnProgressExportExDelegate. This event is separate from
        /// OnProgressExport: a handler added to one is not found when removed from the other,
        /// because each remove compares only its own field.
        /// </summary>
        public event _ITmMaintenanceEvents_OnProgressExportExEventHandler OnProgressExportEx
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
                    _ITmMaintenanceEvents_SinkHelper sinkHelper = new _ITmMaintenanceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnProgressExportExDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _ITmMaintenanceEvents_SinkHelper helper = (_ITmMaintenanceEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_OnProgressExportExDelegate != null && helper.m_OnProgressExportExDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    index++;
                                }
                            }
                            while (index < count);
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
        /// Same logic, keyed on m_OnProgressImportExDelegate; like the other Ex events, its handler
        /// receives the cancel flag by reference.
        /// </summary>
        public event _ITmMaintenanceEvents_OnProgressImportExEventHandler OnProgressImportEx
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
                    _ITmMaintenanceEvents_SinkHelper sinkHelper = new _ITmMaintenanceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnProgressImportExDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _ITmMaintenanceEvents_SinkHelper helper = (_ITmMaintenanceEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_OnProgressImportExDelegate != null && helper.m_OnProgressImportExDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    index++;
                                }
                            }
                            while (index < count);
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
        /// Same logic, keyed on m_OnProgressCleanFontsDelegate, forwarding a read count, a
        /// percentage and the cancel flag.
        /// </summary>
        public event _ITmMaintenanceEvents_OnProgressCleanFontsEventHandler OnProgressCleanFonts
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
                    _ITmMaintenanceEvents_SinkHelper sinkHelper = new _ITmMaintenanceEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnProgressCleanFontsDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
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
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _ITmMaintenanceEvents_SinkHelper helper = (_ITmMaintenanceEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_OnProgressCleanFontsDelegate != null && helper.m_OnProgressCleanFontsDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // As in every remove accessor, this teardown runs only
                                        // when the removed helper was the last one left in the
                                        // shared list.
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    index++;
                                }
                            }
                            while (index < count);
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
        /// Casting to IConnectionPointContainer here throws InvalidCastException for an object that
        /// does not implement it, before any event is used. No connection work happens until the
        /// first add.
        /// </summary>
        public _ITmMaintenanceEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// SuppressFinalize follows the explicit Finalize call so the garbage collector does not
        /// run the same cleanup a second time. C# does not let code call Finalize by name, so the
        /// call goes through reflection, which runs this instance's finalizer.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
