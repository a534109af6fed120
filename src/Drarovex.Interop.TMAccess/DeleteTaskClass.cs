/*
 * Declares the creatable COM class for a task that opens, erases and works on a translation
 * memory, and that is also a source of maintenance events. Constructing it with new activates the
 * COM object under its class Guid, and each extern method is forwarded to that object. Adding a
 * handler to an event connects a sink for the event interface named in ComSourceInterfaces, so the
 * native object can call back into .NET.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    [Guid("E000ABCB-3D7A-43B5-A5B4-E642768CDB75")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Drarovex.Interop.TMAccess._ITmMaintenanceEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DeleteTaskClass : IDeleteTask, DeleteTask, _ITmMaintenanceEvents_Event, IRunStatus
    {
        /// <summary>
        /// Callers may leave out Password because it is marked Optional, and TargetLocale defaults
        /// to 0. Both still reach the native method as ordinary arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void OpenTranslationMemory([In] [MarshalAs(UnmanagedType.BStr)] string Location, [In] [MarshalAs(UnmanagedType.BStr)] string UserId, [In] tmaTmAccessMode Mode, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password, [In] int TargetLocale = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void CloseTranslationMemory();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Execute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Erase([In] [MarshalAs(UnmanagedType.BStr)] string Location);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetParameters([In] int pVal1, [In] int pVal2, [In] int pVal3, [In] int pVal4);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetParameters(out int pVal1, out int pVal2, out int pVal3, out int pVal4);

        /// <summary>
        /// The maintenance events of _ITmMaintenanceEvents_Event, raised by the engine.
        /// </summary>
        public virtual extern event _ITmMaintenanceEvents_OnProgressExportEventHandler OnProgressExport;

        /// <summary>
        /// Callbacks arrive only while a handler is attached and this object is still referenced.
        /// If the object is collected, its sink goes with it and the events stop.
        /// </summary>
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
