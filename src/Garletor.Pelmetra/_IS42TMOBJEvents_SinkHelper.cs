/*
 * Receives the five _IS42TMOBJEvents callbacks and passes each one, with its arguments unchanged,
 * to the matching public delegate field. Other code fills those fields. A callback whose field is
 * null does nothing, so listeners can be attached for only some of the events.
 */
namespace Garletor.Pelmetra
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM reaches this object
    /// only through _IS42TMOBJEvents. FHidden marks the type as hidden in the type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IS42TMOBJEvents_SinkHelper : _IS42TMOBJEvents
    {
        public int m_dwCookie;
        public _IS42TMOBJEvents_ProgressChangedEventEventHandler m_ProgressChangedEventDelegate;
        public _IS42TMOBJEvents_ProgressSetRangeEventEventHandler m_ProgressSetRangeEventDelegate;
        public _IS42TMOBJEvents_BeginWaitCursorEventHandler m_BeginWaitCursorDelegate;
        public _IS42TMOBJEvents_RestoreWaitCursorEventHandler m_RestoreWaitCursorDelegate;
        public _IS42TMOBJEvents_EndWaitCursorEventHandler m_EndWaitCursorDelegate;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks. Every field
        /// starts out null or zero.
        /// </summary>
        internal _IS42TMOBJEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ProgressChangedEventDelegate = null;
            this.m_ProgressSetRangeEventDelegate = null;
            this.m_BeginWaitCursorDelegate = null;
            this.m_RestoreWaitCursorDelegate = null;
            this.m_EndWaitCursorDelegate = null;
        }

        public void ProgressChangedEvent(int nBar, int nVal)
        {
            if (this.m_ProgressChangedEventDelegate != null)
            {
                this.m_ProgressChangedEventDelegate(nBar, nVal);
            }
        }

        public void ProgressSetRangeEvent(int nBar, int nMin, int nMax)
        {
            if (this.m_ProgressSetRangeEventDelegate != null)
            {
                this.m_ProgressSetRangeEventDelegate(nBar, nMin, nMax);
            }
        }

        /// <summary>
        /// The three cursor callbacks take no arguments. Like the progress callbacks, they return
        /// nothing to their caller.
        /// </summary>
        public void BeginWaitCursor()
        {
            if (this.m_BeginWaitCursorDelegate != null)
            {
                this.m_BeginWaitCursorDelegate();
            }
        }

        public void RestoreWaitCursor()
        {
            if (this.m_RestoreWaitCursorDelegate != null)
            {
                this.m_RestoreWaitCursorDelegate();
            }
        }

        public void EndWaitCursor()
        {
            if (this.m_EndWaitCursorDelegate != null)
            {
                this.m_EndWaitCursorDelegate();
            }
        }
    }
}
