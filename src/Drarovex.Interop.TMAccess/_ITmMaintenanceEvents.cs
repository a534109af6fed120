/*
 * Declares the dispatch event interface that a COM source calls back on. It also declares one
 * delegate per callback with the same parameter list as the method of the same name, so each
 * callback can be exposed as a .NET event. Calls arrive through IDispatch::Invoke and are routed
 * by the DISPID attribute on each method, not by declaration order. Four callbacks take a ref bool
 * marked both In and Out, so the value a handler leaves in it goes back to the caller. String
 * arguments cross as BSTRs and reach managed code as System.String.
 */
#pragma warning disable 1591

namespace Drarovex.Interop.TMAccess {
    /// <summary>Delegate: _ITmMaintenanceEvents_OnProgressExportEventHandler.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITmMaintenanceEvents_OnProgressExportEventHandler(
                [System.Runtime.InteropServices.InAttribute()] 
                int Percent);
    
    /// <summary>Delegate: _ITmMaintenanceEvents_OnProgressExportExEventHandler.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITmMaintenanceEvents_OnProgressExportExEventHandler(
                [System.Runtime.InteropServices.InAttribute()] 
                int Percent, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.OutAttribute()] 
                ref bool CancelTask);
    
    /// <summary>Delegate: _ITmMaintenanceEvents_OnProgressImportEventHandler.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITmMaintenanceEvents_OnProgressImportEventHandler(
                [System.Runtime.InteropServices.InAttribute()] 
                int ReadTUCount, 
                [System.Runtime.InteropServices.InAttribute()] 
                int AddedTUCount, 
                [System.Runtime.InteropServices.InAttribute()] 
                int UpdatedTUCount);
    
    /// <summary>Delegate: _ITmMaintenanceEvents_OnProgressImportExEventHandler.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITmMaintenanceEvents_OnProgressImportExEventHandler(
                [System.Runtime.InteropServices.InAttribute()] 
                int ReadTUCount, 
                [System.Runtime.InteropServices.InAttribute()] 
                int AddedTUCount, 
                [System.Runtime.InteropServices.InAttribute()] 
                int UpdatedTUCount, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.OutAttribute()] 
                ref bool CancelTask);
    
    /// <summary>Delegate: _ITmMaintenanceEvents_OnProgressOpenTranslationMemoryEventHandler.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITmMaintenanceEvents_OnProgressOpenTranslationMemoryEventHandler(
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Location, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string ProgressDescription);
    
    /// <summary>Delegate: _ITmMaintenanceEvents_OnProgressReorganiseEventHandler.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITmMaintenanceEvents_OnProgressReorganiseEventHandler(
                [System.Runtime.InteropServices.InAttribute()] 
                int TUCount);
    
    /// <summary>Delegate: _ITmMaintenanceEvents_OnErrorProcessDocumentEventHandler.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITmMaintenanceEvents_OnErrorProcessDocumentEventHandler(
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string FileName, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string ErrorDescription, 
                [System.Runtime.InteropServices.InAttribute()] 
                int ErrorNumber, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.OutAttribute()] 
                ref bool CancelTask);
    
    /// <summary>Delegate: _ITmMaintenanceEvents_OnProgressDeleteEventHandler.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITmMaintenanceEvents_OnProgressDeleteEventHandler(
                [System.Runtime.InteropServices.InAttribute()] 
                int ReadTUCount, 
                [System.Runtime.InteropServices.InAttribute()] 
                int DeletedTUCount, 
                [System.Runtime.InteropServices.InAttribute()] 
                int InvalidTUCount, 
                [System.Runtime.InteropServices.InAttribute()] 
                int Percent);
    
    /// <summary>Delegate: _ITmMaintenanceEvents_OnProgressCleanFontsEventHandler.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITmMaintenanceEvents_OnProgressCleanFontsEventHandler(
                [System.Runtime.InteropServices.InAttribute()] 
                int Read, 
                [System.Runtime.InteropServices.InAttribute()] 
                int Percent, 
                [System.Runtime.InteropServices.InAttribute()] 
                [System.Runtime.InteropServices.OutAttribute()] 
                ref bool CancelTask);

    /// <summary>Interface: _ITmMaintenanceEvents.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2773F88E-6C68-43B4-ACE8-F9777A271800")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITmMaintenanceEvents {
        
        /// <summary>
        /// DISPID 1 carries a single int and gives no way to answer back. OnProgressExportEx at
        /// DISPID 7 carries the same value plus a ref bool, so the source picks the form it wants
        /// by the ID it dispatches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnProgressExport(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int Percent);
        
        /// <summary>
        /// The ref bool is marked In and Out, so the handler sees the caller's value on entry, and
        /// whatever it holds on return is passed back to the caller. A handler that never assigns
        /// it returns the incoming value unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnProgressExportEx(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int Percent, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref bool CancelTask);
        
        /// <summary>
        /// DISPID 2 passes three counts and has no ref parameter. Its Ex form at DISPID 8 adds the
        /// ref bool, in the same way as the export pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnProgressImport(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int ReadTUCount, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int AddedTUCount, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int UpdatedTUCount);
        
        /// <summary>
        /// DISPID 8 puts the ref bool last, after the three counts. A sink that implements this
        /// interface must keep that order, since dispatch maps arguments by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnProgressImportEx(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int ReadTUCount, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int AddedTUCount, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int UpdatedTUCount, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref bool CancelTask);
        
        /// <summary>
        /// DISPID 6 is one of two callbacks that pass strings. Both arrive as BSTRs converted to
        /// managed strings, and a null BSTR arrives as a null string, so handlers must allow for
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnProgressOpenTranslationMemory(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string Location, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string ProgressDescription);
        
        /// <summary>
        /// DISPID 3 passes a single int and has no ref parameter, so it is a one-way notification.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnProgressReorganise(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int TUCount);
        
        /// <summary>
        /// DISPID 4 is the only callback that mixes two BSTR strings, an int and the in/out bool.
        /// All four must match this order for the source's Invoke to bind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnErrorProcessDocument(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string FileName, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        string ErrorDescription, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int ErrorNumber, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref bool CancelTask);
        
        /// <summary>
        /// DISPID 5 passes four ints and no ref parameter, so a handler cannot pass anything back
        /// through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnProgressDelete(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int ReadTUCount, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int DeletedTUCount, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int InvalidTUCount, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int Percent);
        
        /// <summary>
        /// DISPID 9 is the highest ID. IDs 1 through 9 each appear once across the nine methods, so
        /// a new callback needs an ID not yet taken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnProgressCleanFonts(
                        [System.Runtime.InteropServices.InAttribute()] 
                        int Read, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        int Percent, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref bool CancelTask);
    }
}
#pragma warning restore 1591
