/*
 * Connects managed handlers for four events to the COM source through its connection point. An add
 * looks the connection point up lazily through Init, advises a new sink helper and stores the
 * returned cookie and the handler in it. When the last sink is removed, the connection point is
 * released and both it and the sink list go back to null, so the next add repeats the lookup.
 * Dispose and the finalizer share one cleanup path, which unadvises whatever sinks remain and
 * releases the connection point.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace Garletor.Pelmetra
{
    /// <summary>
    /// Carries the _IS42FLTObjEvents events to managed handlers: each handler added advises its own
    /// _IS42FLTObjEvents_SinkHelper on the engine object's connection point, and each remove unadvises the first
    /// sink that holds that handler. Every add and remove locks this instance.
    /// </summary>
    internal sealed class _IS42FLTObjEvents_EventProvider : _IS42FLTObjEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept for the provider's whole life. Only the connection point found from it is released
        /// and later fetched again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Set together with m_ConnectionPoint in Init and nulled together when the last sink goes,
        /// so null means no live subscription.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove. Each add accessor tests it to
        /// decide whether Init must run, and the finalizer tests it to decide whether there is
        /// anything to unadvise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point by the Guid of the event interface, on the first add and on the
        /// first add after the last remove released it.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // GUID reads the GuidAttribute of the source interface, which is the interface ID the
            // container indexes its connection points by.
            Guid guid = typeof(_IS42FLTObjEvents).GUID;
            // A failing HRESULT surfaces here as an exception, so m_ConnectionPoint stays null and
            // the next add retries the lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list is created each time, because the last remove nulled the previous one
            // together with the connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// All four events follow the same add and remove steps. They differ only in which delegate
        /// field of the helper they set and compare, so a change to one accessor pair must be made
        /// to all four.
        /// </summary>
        public event _IS42FLTObjEvents_ProgressChangedEventEventHandler ProgressChangedEvent
        {
            add
            {
                // Locks this instance, the same monitor the finalizer takes, so a remove cannot
                // release the connection point while an add is advising on it.
                Monitor.Enter(this);
                try
                {
                    // Covers both the first subscription and the first one after the last remove
                    // nulled the connection point.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Each handler gets its own helper and cookie even if the same delegate was
                    // added before. Adding a delegate twice therefore makes two sinks, and each
                    // remove takes away one of them.
                    _IS42FLTObjEvents_SinkHelper sinkHelper = new _IS42FLTObjEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the helper never reaches the list, and the finally still
                    // releases the lock.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only this delegate field is set, and the helper's other three stay null.
                    // That is how the remove loops of the other events pass over it.
                    sinkHelper.m_ProgressChangedEventDelegate = value;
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
                    // Null means nothing is subscribed, so a remove with no subscribers does
                    // nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        // Count is read before any removal, so the later test 1 < count means
                        // other sinks remain after this one goes.
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IS42FLTObjEvents_SinkHelper helper = (_IS42FLTObjEvents_SinkHelper)m_aEventSinkHelpers[index];
                                // Delegate equality compares target and method, so a new delegate
                                // built from the same method and object still matches. The null
                                // check skips helpers created for the other three events.
                                if (helper.m_ProgressChangedEventDelegate != null && helper.m_ProgressChangedEventDelegate.Equals(value))
                                {
                                    // The helper is already held in a local, so its cookie is
                                    // still available for Unadvise after it leaves the list.
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Example: with sinks A and B, removing A finds it at index 0
                                    // with count 2, so only A is unadvised and the connection
                                    // point stays. Removing B next finds count 1 and takes the
                                    // else branch.
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // The last sink is gone, so the connection point is
                                        // released and both fields are nulled together, ready for
                                        // Init on the next add.
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    // Only a miss advances the index. A handler that no sink holds
                                    // runs the loop to index == count and leaves everything
                                    // unchanged.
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
        /// Same steps as ProgressChangedEvent, storing and matching m_StatusTextEventDelegate.
        /// </summary>
        public event _IS42FLTObjEvents_StatusTextEventEventHandler StatusTextEvent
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
                    _IS42FLTObjEvents_SinkHelper sinkHelper = new _IS42FLTObjEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // A helper made here holds only the status-text handler, so the other events'
                    // remove loops pass over it through their null checks.
                    sinkHelper.m_StatusTextEventDelegate = value;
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
                                _IS42FLTObjEvents_SinkHelper helper = (_IS42FLTObjEvents_SinkHelper)m_aEventSinkHelpers[index];
                                // Example: with a ProgressChangedEvent sink at index 0 and a
                                // status-text sink at index 1, index 0 fails the null check and
                                // index 1 is removed.
                                if (helper.m_StatusTextEventDelegate != null && helper.m_StatusTextEventDelegate.Equals(value))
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
        /// Same steps as ProgressChangedEvent, storing and matching
        /// m_ProgressSetRangeEventDelegate.
        /// </summary>
        public event _IS42FLTObjEvents_ProgressSetRangeEventEventHandler ProgressSetRangeEvent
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
                    _IS42FLTObjEvents_SinkHelper sinkHelper = new _IS42FLTObjEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ProgressSetRangeEventDelegate = value;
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
                        // Counts sinks of all four events, not just this one, so the connection
                        // point stays while any event still has a handler.
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IS42FLTObjEvents_SinkHelper helper = (_IS42FLTObjEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_ProgressSetRangeEventDelegate != null && helper.m_ProgressSetRangeEventDelegate.Equals(value))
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
        /// Same steps as ProgressChangedEvent, storing and matching m_ErrorEventDelegate.
        /// </summary>
        public event _IS42FLTObjEvents_ErrorEventEventHandler ErrorEvent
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
                    _IS42FLTObjEvents_SinkHelper sinkHelper = new _IS42FLTObjEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ErrorEventDelegate = value;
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
                            // The do-while body runs only after the 0 < count guard, so it never
                            // indexes an empty list.
                            do
                            {
                                _IS42FLTObjEvents_SinkHelper helper = (_IS42FLTObjEvents_SinkHelper)m_aEventSinkHelpers[index];
                                if (helper.m_ErrorEventDelegate != null && helper.m_ErrorEventDelegate.Equals(value))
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
        /// The cast queries the object for IConnectionPointContainer and throws
        /// InvalidCastException if it lacks that interface. The connection point lookup waits for
        /// the first add.
        /// </summary>
        public _IS42FLTObjEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Runs the finalizer through reflection, since C# does not let code call Finalize by name,
        /// then suppresses it so the cleanup runs once.
        /// </summary>
        public void Dispose()
        {
            // Finalize is protected on System.Object. Invoking that MethodInfo on this instance
            // dispatches virtually, so the finalizer declared below is what runs.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. It runs from
        /// Dispose or from the garbage collector, so no exception may leave it.
        /// </summary>
        ~_IS42FLTObjEvents_EventProvider()
        {
            // Taking the same lock as the accessors keeps cleanup from interleaving with an add or
            // remove on another thread.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // The list is non-null here, because Init sets it right after the connection
                    // point and the last remove nulls both together.
                    foreach (_IS42FLTObjEvents_SinkHelper helper in m_aEventSinkHelpers)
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
                // Exit runs in finally, so the lock is released even when cleanup throws and the
                // empty catch swallows the exception.
                Monitor.Exit(this);
            }
        }
    }
}
