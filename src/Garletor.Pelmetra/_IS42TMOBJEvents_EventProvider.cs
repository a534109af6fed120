/*
 * Connects .NET handlers to a COM object's outgoing event interface through the COM
 * connection-point protocol. The constructor keeps the object as a connection point container, and
 * the first handler added runs Init, which finds the connection point for _IS42TMOBJEvents and
 * starts an empty sink list. Each add advises a new sink helper that holds one delegate, and keeps
 * that helper's cookie. Each remove unadvises the first helper whose matching delegate equals the
 * handler. When that helper was the only one left, the connection point is also released and both
 * fields are reset, so the next add starts over. The interface's events forward to these methods,
 * and all of them and Dispose lock on the instance itself.
 */
namespace Garletor.Pelmetra {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed class _IS42TMOBJEvents_EventProvider : _IS42TMOBJEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only by Init, which looks the connection point up
        /// on it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per added handler, whatever event it serves. It is null before the
        /// first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value tells the add methods that Init must run, both at first use and after the
        /// last handler has been removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose
        /// IConnectionPointContainer. No COM call is made here; lookup waits until a handler is
        /// added.
        /// </summary>
        public _IS42TMOBJEvents_EventProvider(Object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs only from the add methods, under their lock, while m_ConnectionPoint is null. At
        /// those times the sink list is also null, so creating a fresh list discards nothing.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // FindConnectionPoint is keyed by the interface ID of the outgoing event interface.
            System.Guid tempGuid = typeof(_IS42TMOBJEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            // The field is assigned only after the lookup returns, so if FindConnectionPoint
            // throws it stays null and the next add tries Init again.
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Makes one COM subscription per handler: adding the same handler twice gives two helpers
        /// with two cookies, and each later remove takes away just one of them.
        /// </summary>
        public void add_ProgressChangedEvent(_IS42TMOBJEvents_ProgressChangedEventEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IS42TMOBJEvents_SinkHelper tempSinkHelper = new _IS42TMOBJEvents_SinkHelper();
                int tempCookie = 0;
                // The helper is listed only after Advise returns. If Advise throws, nothing is
                // added to the list, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ProgressChangedEventDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Does nothing if no handler is currently added (list null) or if no helper's
        /// ProgressChanged delegate equals the handler. Helpers created for the other events leave
        /// this field null and are skipped.
        /// </summary>
        public void remove_ProgressChangedEvent(_IS42TMOBJEvents_ProgressChangedEventEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once before the loop. The loop breaks straight after
                    // RemoveAt, so the shortened list is never indexed past its end.
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int loopIndex = 0; (loopIndex < tempCount); loopIndex = (loopIndex + 1)) {
                        _IS42TMOBJEvents_SinkHelper tempSinkHelper = ((_IS42TMOBJEvents_SinkHelper)(m_aEventSinkHelpers[loopIndex]));
                        if (((tempSinkHelper.m_ProgressChangedEventDelegate != null) 
                                    && tempSinkHelper.m_ProgressChangedEventDelegate.Equals(value))) {
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws, the list no longer holds it.
                            this.m_aEventSinkHelpers.RemoveAt(loopIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount of 1 means this helper was the only one listed, so the
                            // list is now empty. Example: with two handlers added, the first
                            // remove leaves one and keeps the connection point; the second remove
                            // reaches this branch.
                            if ((tempCount == 1)) {
                                // The connection point is no longer needed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Nulling both fields makes later removes no-ops and makes the
                                // next add run Init to find the connection point again.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_ProgressChangedEvent, except the handler goes into the helper's
        /// ProgressSetRange delegate. That is the field remove_ProgressSetRangeEvent compares.
        /// </summary>
        public void add_ProgressSetRangeEvent(_IS42TMOBJEvents_ProgressSetRangeEventEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IS42TMOBJEvents_SinkHelper tempSinkHelper = new _IS42TMOBJEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ProgressSetRangeEventDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only on the ProgressSetRange delegate. Removing a handler that was added to a
        /// different event therefore finds nothing and returns quietly.
        /// </summary>
        public void remove_ProgressSetRangeEvent(_IS42TMOBJEvents_ProgressSetRangeEventEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int loopIndex = 0; (loopIndex < tempCount); loopIndex = (loopIndex + 1)) {
                        _IS42TMOBJEvents_SinkHelper tempSinkHelper = ((_IS42TMOBJEvents_SinkHelper)(m_aEventSinkHelpers[loopIndex]));
                        if (((tempSinkHelper.m_ProgressSetRangeEventDelegate != null) 
                                    && tempSinkHelper.m_ProgressSetRangeEventDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(loopIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // As in the other removes, the release happens only when the list held
                            // exactly this one helper before RemoveAt, counting helpers of every
                            // event.
                            if ((tempCount == 1)) {
                                // The connection point is no longer needed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same advise-then-list order as the other adds. The BeginWaitCursor delegate
        /// is the only field the helper gets set besides its cookie.
        /// </summary>
        public void add_BeginWaitCursor(_IS42TMOBJEvents_BeginWaitCursorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IS42TMOBJEvents_SinkHelper tempSinkHelper = new _IS42TMOBJEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_BeginWaitCursorDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one subscription per call. For a handler added three times, three calls
        /// are needed before its last cookie is unadvised.
        /// </summary>
        public void remove_BeginWaitCursor(_IS42TMOBJEvents_BeginWaitCursorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int loopIndex = 0; (loopIndex < tempCount); loopIndex = (loopIndex + 1)) {
                        _IS42TMOBJEvents_SinkHelper tempSinkHelper = ((_IS42TMOBJEvents_SinkHelper)(m_aEventSinkHelpers[loopIndex]));
                        if (((tempSinkHelper.m_BeginWaitCursorDelegate != null) 
                                    && tempSinkHelper.m_BeginWaitCursorDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(loopIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1)) {
                                // The connection point is no longer needed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a RestoreWaitCursor handler by the same path. The shared lock keeps Init from
        /// running twice when adds happen at the same time.
        /// </summary>
        public void add_RestoreWaitCursor(_IS42TMOBJEvents_RestoreWaitCursorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IS42TMOBJEvents_SinkHelper tempSinkHelper = new _IS42TMOBJEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_RestoreWaitCursorDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only on the RestoreWaitCursor delegate. Helpers for other events, with this
        /// field null, fail the null check before Equals is called.
        /// </summary>
        public void remove_RestoreWaitCursor(_IS42TMOBJEvents_RestoreWaitCursorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int loopIndex = 0; (loopIndex < tempCount); loopIndex = (loopIndex + 1)) {
                        _IS42TMOBJEvents_SinkHelper tempSinkHelper = ((_IS42TMOBJEvents_SinkHelper)(m_aEventSinkHelpers[loopIndex]));
                        if (((tempSinkHelper.m_RestoreWaitCursorDelegate != null) 
                                    && tempSinkHelper.m_RestoreWaitCursorDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(loopIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1)) {
                                // The connection point is no longer needed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an EndWaitCursor handler. Its helper's cookie is what remove_EndWaitCursor
        /// and Dispose later pass to Unadvise.
        /// </summary>
        public void add_EndWaitCursor(_IS42TMOBJEvents_EndWaitCursorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IS42TMOBJEvents_SinkHelper tempSinkHelper = new _IS42TMOBJEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_EndWaitCursorDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The last of the five removes. Here too, the connection point is released only when the
        /// whole shared list, not just this event's helpers, becomes empty.
        /// </summary>
        public void remove_EndWaitCursor(_IS42TMOBJEvents_EndWaitCursorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int loopIndex = 0; (loopIndex < tempCount); loopIndex = (loopIndex + 1)) {
                        _IS42TMOBJEvents_SinkHelper tempSinkHelper = ((_IS42TMOBJEvents_SinkHelper)(m_aEventSinkHelpers[loopIndex]));
                        if (((tempSinkHelper.m_EndWaitCursorDelegate != null) 
                                    && tempSinkHelper.m_EndWaitCursorDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(loopIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1)) {
                                // The connection point is no longer needed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The events of _IS42TMOBJEvents_Event, each handing its add and remove to the add_ and
        /// remove_ method above. They are implemented explicitly, since an event's own accessors
        /// would take those methods' names.
        /// </summary>
        event _IS42TMOBJEvents_ProgressChangedEventEventHandler _IS42TMOBJEvents_Event.ProgressChangedEvent {
            // A += on the interface's event arrives here, and each one makes a separate Advise
            // call on the COM connection point.
            add {
                this.add_ProgressChangedEvent(value);
            }
            remove {
                this.remove_ProgressChangedEvent(value);
            }
        }
        
        event _IS42TMOBJEvents_ProgressSetRangeEventEventHandler _IS42TMOBJEvents_Event.ProgressSetRangeEvent {
            add {
                this.add_ProgressSetRangeEvent(value);
            }
            remove {
                this.remove_ProgressSetRangeEvent(value);
            }
        }
        
        event _IS42TMOBJEvents_BeginWaitCursorEventHandler _IS42TMOBJEvents_Event.BeginWaitCursor {
            add {
                this.add_BeginWaitCursor(value);
            }
            remove {
                this.remove_BeginWaitCursor(value);
            }
        }
        
        event _IS42TMOBJEvents_RestoreWaitCursorEventHandler _IS42TMOBJEvents_Event.RestoreWaitCursor {
            add {
                this.add_RestoreWaitCursor(value);
            }
            remove {
                this.remove_RestoreWaitCursor(value);
            }
        }
        
        event _IS42TMOBJEvents_EndWaitCursorEventHandler _IS42TMOBJEvents_Event.EndWaitCursor {
            add {
                this.add_EndWaitCursor(value);
            }
            remove {
                this.remove_EndWaitCursor(value);
            }
        }

        #region "IDisposable Interface Implementation"

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, then
        /// suppresses finalization. No exception may leave it.
        /// </summary>
        public void Dispose() {
            // Takes the same lock as the add and remove methods, so Dispose cannot interleave with
            // them.
            System.Threading.Monitor.Enter(this);
            try {
                // If no handler is currently added, the connection point is null and nothing is
                // unadvised or released.
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IS42TMOBJEvents_SinkHelper tempSinkHelper in this.m_aEventSinkHelpers) {
                        // Every listed helper is unadvised by its cookie. If one Unadvise throws,
                        // the rest of the loop and the release are skipped, and the empty catch
                        // discards the exception.
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // Sits outside the try, so it runs even when an exception was swallowed above.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
