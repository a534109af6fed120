namespace Drarovex.Interop.TMAccess {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Wraps access to a Drarovex ExportTask object
    /// </summary>
    [ComImport]
    [Guid("aacefd1d-5f5f-4e02-bb4f-2d2b421af884")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces(typeof(_ITmMaintenanceEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    public class ExportTaskClass : IExportTask, ExportTask, _ITmMaintenanceEvents_Event, IRunStatus {
        
        /// <summary>
        /// Wraps the OpenTranslationMemory member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void OpenTranslationMemory([In] [MarshalAs(UnmanagedType.BStr)] string Location, [In] [MarshalAs(UnmanagedType.BStr)] string UserId, [In] tmaTmAccessMode Mode, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password, [In] int TargetLocale = 0);
        
        /// <summary>
        /// Wraps the CloseTranslationMemory member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void CloseTranslationMemory();
        
        /// <summary>
        /// Wraps the Save member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Wraps the Load member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Wraps the Execute member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Execute();
        
        /// <summary>
        /// Wraps the SetParameters member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetParameters([In] int pVal1, [In] int pVal2, [In] int pVal3, [In] int pVal4);
        
        /// <summary>
        /// Wraps the GetParameters member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetParameters(out int pVal1, out int pVal2, out int pVal3, out int pVal4);
        
        /// <summary>
        /// The maintenance events of _ITmMaintenanceEvents_Event, raised by the engine.
        /// </summary>
        public virtual extern event _ITmMaintenanceEvents_OnProgressExportEventHandler OnProgressExport;
        
        public virtual extern event _ITmMaintenanceEvents_OnProgressExportExEventHandler OnProgressExportEx;
        
        public virtual extern event _ITmMaintenanceEvents_OnProgressImportEventHandler OnProgressImport;
        
        public virtual extern event _ITmMaintenanceEvents_OnProgressImportExEventHandler OnProgressImportEx;
        
        public virtual extern event _ITmMaintenanceEvents_OnProgressOpenTranslationMemoryEventHandler OnProgressOpenTranslationMemory;
        
        public virtual extern event _ITmMaintenanceEvents_OnProgressReorganiseEventHandler OnProgressReorganise;
        
        public virtual extern event _ITmMaintenanceEvents_OnErrorProcessDocumentEventHandler OnErrorProcessDocument;
        
        public virtual extern event _ITmMaintenanceEvents_OnProgressDeleteEventHandler OnProgressDelete;
        
        public virtual extern event _ITmMaintenanceEvents_OnProgressCleanFontsEventHandler OnProgressCleanFonts;
    }
}
