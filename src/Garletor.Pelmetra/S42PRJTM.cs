/*
 * Wraps a COM component so managed code can call CreateProjectTM, OpenITD and CreateProjectTMEx on
 * it and receive progress and status callbacks as .NET events. Calls go from S42PRJTMObjClass to
 * the COM object through IS42PRJTMObj. Callbacks arrive on the dispatch-only _IS42PRJTMObjEvents
 * interface, where a _IS42PRJTMObjEvents_SinkHelper turns each one into a call on a delegate it
 * holds. The three delegate types give those callbacks and the events in _IS42PRJTMObjEvents_Event
 * the same signatures.
 */
namespace Garletor.Pelmetra {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The COM component calls this object's methods through _IS42PRJTMObjEvents, and each method
    /// forwards its arguments unchanged to one delegate field. FHidden keeps it out of browsing
    /// tools, and ClassInterfaceType.None means it exposes only the interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IS42PRJTMObjEvents_SinkHelper : _IS42PRJTMObjEvents {
        /// <summary>
        /// These fields are public and start null, so code outside the class sets the handler for
        /// each callback.
        /// </summary>
        public _IS42PRJTMObjEvents_ProgressChangedEventEventHandler m_ProgressChangedEventDelegate;

        public _IS42PRJTMObjEvents_StatusTextEventEventHandler m_StatusTextEventDelegate;

        public _IS42PRJTMObjEvents_ProgressSetRangeEventEventHandler m_ProgressSetRangeEventDelegate;

        /// <summary>
        /// The constructor sets this to 0, and nothing in this class reads it.
        /// </summary>
        public int m_dwCookie;

        public void ProgressChangedEvent(int nBar, int nVal) {
            // With no handler set, the callback returns without doing anything, so the component
            // can raise events nobody listens to.
            if ((this.m_ProgressChangedEventDelegate != null)) {
                this.m_ProgressChangedEventDelegate(nBar, nVal);
            }
        }
        
        /// <summary>
        /// bstrStatus is passed by ref so a handler can replace the status string. The changed value
        /// goes back to the component.
        /// </summary>
        public void StatusTextEvent(ref string bstrStatus) {
            if ((this.m_StatusTextEventDelegate != null)) {
                this.m_StatusTextEventDelegate(ref bstrStatus);
            }
        }
        
        /// <summary>
        /// nBar says which bar the range applies to, and the same number appears as the first
        /// argument of ProgressChangedEvent for that bar.
        /// </summary>
        public void ProgressSetRangeEvent(int nBar, int nMin, int nMax) {
            if ((this.m_ProgressSetRangeEventDelegate != null)) {
                this.m_ProgressSetRangeEventDelegate(nBar, nMin, nMax);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal _IS42PRJTMObjEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ProgressChangedEventDelegate = null;
            this.m_StatusTextEventDelegate = null;
            this.m_ProgressSetRangeEventDelegate = null;
        }
    }
    
    /// <summary>
    /// The runtime creates the COM object for this Guid. The extern members have no managed body,
    /// because calls are forwarded to that object. ComSourceInterfaces takes a null-separated list,
    /// here naming only the event interface.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("Garletor.Pelmetra._IS42PRJTMObjEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9A5391AA-CE76-403C-AE6D-6C2B123637F0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class S42PRJTMObjClass : IS42PRJTMObj, S42PRJTMObj, _IS42PRJTMObjEvents_Event {
        
        /// <summary>
        /// DispIds 1 to 3 match those on IS42PRJTMObj, so a call by dispatch reaches the same
        /// method as a call through the interface.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateProjectTM();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int OpenITD([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFilename);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateProjectTMEx([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrOptions);
        
        /// <summary>
        /// These implement the events of _IS42PRJTMObjEvents_Event, so adding a handler goes
        /// through the event provider named on that interface.
        /// </summary>
        public virtual extern event _IS42PRJTMObjEvents_ProgressChangedEventEventHandler ProgressChangedEvent;
        
        public virtual extern event _IS42PRJTMObjEvents_StatusTextEventEventHandler StatusTextEvent;
        
        public virtual extern event _IS42PRJTMObjEvents_ProgressSetRangeEventEventHandler ProgressSetRangeEvent;
    }
    
    /// <summary>
    /// The coclass interface: it takes IS42PRJTMObj's Guid, and CoClass lets code write
    /// new S42PRJTMObj() to create S42PRJTMObjClass.
    /// </summary>
    [ComImport()]
    [Guid("544399A1-8C24-479C-9D0C-E90C5F195120")]
    [CoClass(typeof(S42PRJTMObjClass))]
    public interface S42PRJTMObj : IS42PRJTMObj, _IS42PRJTMObjEvents_Event {
    }
    
    /// <summary>
    /// FDual lets callers reach these methods either through the vtable or by DispId through
    /// IDispatch.
    /// </summary>
    [ComImport()]
    [Guid("544399A1-8C24-479C-9D0C-E90C5F195120")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IS42PRJTMObj {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateProjectTM();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OpenITD([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFilename);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateProjectTMEx([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrOptions);
    }
    
    /// <summary>
    /// InterfaceIsIDispatch means the component reaches the sink only through IDispatch.Invoke,
    /// finding the method by DispId, not by vtable slot.
    /// </summary>
    [ComImport()]
    [Guid("A8654091-B81E-4A11-89E4-1421FB289F30")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IS42PRJTMObjEvents {
        
        /// <summary>
        /// PreserveSig stops the runtime from turning the method's result into a return value or an
        /// exception.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ProgressChangedEvent([In()] int nBar, int nVal);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StatusTextEvent([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrStatus);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ProgressSetRangeEvent([In()] int nBar, int nMin, int nMax);
    }
    
    /// <summary>
    /// ComVisible(false) hides these delegate types from COM. Their parameters match the sink
    /// methods one for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IS42PRJTMObjEvents_ProgressChangedEventEventHandler([In()] int nBar, int nVal);
    
    [ComVisible(false)]
    public delegate void _IS42PRJTMObjEvents_StatusTextEventEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrStatus);
    
    [ComVisible(false)]
    public delegate void _IS42PRJTMObjEvents_ProgressSetRangeEventEventHandler([In()] int nBar, int nMin, int nMax);
    
    /// <summary>
    /// The managed face of _IS42PRJTMObjEvents: the runtime hands an object that sources it to the
    /// provider named here, which advises a sink for each handler added.
    /// </summary>
    [ComEventInterface(typeof(_IS42PRJTMObjEvents), typeof(_IS42PRJTMObjEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IS42PRJTMObjEvents_Event {
        
        /// <summary>
        /// Each event maps to the callback with the same name and DispId in _IS42PRJTMObjEvents.
        /// </summary>
        event _IS42PRJTMObjEvents_ProgressChangedEventEventHandler ProgressChangedEvent;
        
        event _IS42PRJTMObjEvents_StatusTextEventEventHandler StatusTextEvent;
        
        event _IS42PRJTMObjEvents_ProgressSetRangeEventEventHandler ProgressSetRangeEvent;
    }
}
