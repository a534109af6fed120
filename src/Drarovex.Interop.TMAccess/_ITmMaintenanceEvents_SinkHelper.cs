/*
 * Receives callbacks of the _ITmMaintenanceEvents interface from a COM connection point and passes
 * each one to at most one .NET delegate. The event provider creates one instance per added
 * handler, sets one delegate field and the cookie, and keeps the instance in its list. The other
 * fields stay null, so those callbacks do nothing on that instance.
 */
using System.Runtime.InteropServices;


namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM callers reach this object only
    /// through _ITmMaintenanceEvents. FHidden hides the type in type library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ITmMaintenanceEvents_SinkHelper : _ITmMaintenanceEvents
    {
        /// <summary>
        /// Each field holds the handler for one callback, and a null field turns that callback into
        /// a no-op.
        /// </summary>
        public _ITmMaintenanceEvents_OnProgressExportEventHandler m_OnProgressExportDelegate;

        public _ITmMaintenanceEvents_OnProgressImportEventHandler m_OnProgressImportDelegate;

        public _ITmMaintenanceEvents_OnProgressReorganiseEventHandler m_OnProgressReorganiseDelegate;

        public _ITmMaintenanceEvents_OnErrorProcessDocumentEventHandler m_OnErrorProcessDocumentDelegate;

        public _ITmMaintenanceEvents_OnProgressDeleteEventHandler m_OnProgressDeleteDelegate;

        public _ITmMaintenanceEvents_OnProgressOpenTranslationMemoryEventHandler m_OnProgressOpenTranslationMemoryDelegate;

        public _ITmMaintenanceEvents_OnProgressExportExEventHandler m_OnProgressExportExDelegate;

        public _ITmMaintenanceEvents_OnProgressImportExEventHandler m_OnProgressImportExDelegate;

        public _ITmMaintenanceEvents_OnProgressCleanFontsEventHandler m_OnProgressCleanFontsDelegate;

        /// <summary>
        /// The provider sets this from Advise and passes it to Unadvise when this helper's handler
        /// is removed; it stays zero until Advise returns.
        /// </summary>
        public int m_dwCookie;

        public void OnProgressExport(int Percent)
        {
            // The null check lets a helper attached for another event receive this callback
            // without throwing.
            if (m_OnProgressExportDelegate != null)
            {
                m_OnProgressExportDelegate(Percent);
            }
        }

        public void OnProgressImport(int ReadTUCount, int AddedTUCount, int UpdatedTUCount)
        {
            if (m_OnProgressImportDelegate != null)
            {
                m_OnProgressImportDelegate(ReadTUCount, AddedTUCount, UpdatedTUCount);
            }
        }

        public void OnProgressReorganise(int TUCount)
        {
            if (m_OnProgressReorganiseDelegate != null)
            {
                m_OnProgressReorganiseDelegate(TUCount);
            }
        }

        /// <summary>
        /// CancelTask is passed by reference, so a value the handler sets goes back to the COM
        /// caller. With no handler, it keeps the value the caller passed in.
        /// </summary>
        public void OnErrorProcessDocument(string FileName, string ErrorDescription, int ErrorNumber, ref bool CancelTask)
        {
            if (m_OnErrorProcessDocumentDelegate != null)
            {
                m_OnErrorProcessDocumentDelegate(FileName, ErrorDescription, ErrorNumber, ref CancelTask);
            }
        }

        public void OnProgressDelete(int ReadTUCount, int DeletedTUCount, int InvalidTUCount, int Percent)
        {
            if (m_OnProgressDeleteDelegate != null)
            {
                m_OnProgressDeleteDelegate(ReadTUCount, DeletedTUCount, InvalidTUCount, Percent);
            }
        }

        public void OnProgressOpenTranslationMemory(string Location, string ProgressDescription)
        {
            if (m_OnProgressOpenTranslationMemoryDelegate != null)
            {
                m_OnProgressOpenTranslationMemoryDelegate(Location, ProgressDescription);
            }
        }

        /// <summary>
        /// Unlike OnProgressExport, this passes CancelTask by reference, so the handler can ask for
        /// the export to stop.
        /// </summary>
        public void OnProgressExportEx(int Percent, ref bool CancelTask)
        {
            if (m_OnProgressExportExDelegate != null)
            {
                m_OnProgressExportExDelegate(Percent, ref CancelTask);
            }
        }

        public void OnProgressImportEx(int ReadTUCount, int AddedTUCount, int UpdatedTUCount, ref bool CancelTask)
        {
            if (m_OnProgressImportExDelegate != null)
            {
                m_OnProgressImportExDelegate(ReadTUCount, AddedTUCount, UpdatedTUCount, ref CancelTask);
            }
        }

        public void OnProgressCleanFonts(int Read, int Percent, ref bool CancelTask)
        {
            if (m_OnProgressCleanFontsDelegate != null)
            {
                m_OnProgressCleanFontsDelegate(Read, Percent, ref CancelTask);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates helpers. The
        /// assignments repeat the defaults the runtime already gives these fields.
        /// </summary>
        internal _ITmMaintenanceEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProgressExportDelegate = null;
            m_OnProgressImportDelegate = null;
            m_OnProgressReorganiseDelegate = null;
            m_OnErrorProcessDocumentDelegate = null;
            m_OnProgressDeleteDelegate = null;
            m_OnProgressOpenTranslationMemoryDelegate = null;
            m_OnProgressExportExDelegate = null;
            m_OnProgressImportExDelegate = null;
            m_OnProgressCleanFontsDelegate = null;
        }
    }
}
