namespace Drarovex.Interop.TMAccess
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The managed face of the _ITmMaintenanceEvents source interface: the runtime hands an object
    /// that sources it to the provider named here, which advises a sink for each handler added.
    /// </summary>
    [ComEventInterface(typeof(_ITmMaintenanceEvents), typeof(_ITmMaintenanceEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITmMaintenanceEvents_Event
    {
        event _ITmMaintenanceEvents_OnProgressExportEventHandler OnProgressExport;

        event _ITmMaintenanceEvents_OnProgressExportExEventHandler OnProgressExportEx;

        event _ITmMaintenanceEvents_OnProgressImportEventHandler OnProgressImport;

        event _ITmMaintenanceEvents_OnProgressImportExEventHandler OnProgressImportEx;

        event _ITmMaintenanceEvents_OnProgressOpenTranslationMemoryEventHandler OnProgressOpenTranslationMemory;

        event _ITmMaintenanceEvents_OnProgressReorganiseEventHandler OnProgressReorganise;

        event _ITmMaintenanceEvents_OnErrorProcessDocumentEventHandler OnErrorProcessDocument;

        event _ITmMaintenanceEvents_OnProgressDeleteEventHandler OnProgressDelete;

        event _ITmMaintenanceEvents_OnProgressCleanFontsEventHandler OnProgressCleanFonts;
    }
}
