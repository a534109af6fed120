/*
 * Holds the connection-point plumbing for _IS42ExportObjEvents. The constructor stores the
 * container, and Init looks up the connection point and starts an empty sink list. Dispose runs
 * the finalizer declared in the other part of this partial class.
 */
using System;
using System.Reflection;

namespace Garletor.Pelmetra {
    internal sealed partial class _IS42ExportObjEvents_EventProvider : _IS42ExportObjEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The connection point is keyed by the source interface's own ID.
            Guid guid = typeof(_IS42ExportObjEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast queries the object for IConnectionPointContainer and throws
        /// InvalidCastException if it lacks that interface. The connection point itself is not
        /// looked up here but waits for Init.
        /// </summary>
        public _IS42ExportObjEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer =
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose() {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }     
}
