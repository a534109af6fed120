using System.Runtime.InteropServices;


namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Each instance is advised as its own connection and, as the provider fills it, carries one
    /// handler delegate. Callbacks whose delegate is null return without effect.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ITmMaintenanceEvents_SinkHelper : _ITmMaintenanceEvents
    {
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
        /// Cookie from Advise for this sink, kept so Unadvise can detach exactly this connection.
        /// It is 0 until the provider stores it.
        /// </summary>
        public int m_dwCookie;

        public void OnProgressExport(int progress)
        {
            if (m_OnProgressExportDelegate != null)
            {
                m_OnProgressExportDelegate(progress);
                return;
            }
            return;
        }

        public void OnProgressImport(int progress, int processed, int total)
        {
            if (m_OnProgressImportDelegate != null)
            {
                m_OnProgressImportDelegate(progress, processed, total);
                return;
            }
            return;
        }

        public void OnProgressReorganise(int progress)
        {
            if (m_OnProgressReorganiseDelegate != null)
            {
                m_OnProgressReorganiseDelegate(progress);
                return;
            }
            return;
        }

        /// <summary>
        /// cancel is passed by reference, so a value the handler sets goes back to the COM caller.
        /// With no handler, it keeps the value the caller passed in.
        /// </summary>
        public void OnErrorProcessDocument(string document, string message, int errorCode, ref bool cancel)
        {
            if (m_OnErrorProcessDocumentDelegate != null)
            {
                m_OnErrorProcessDocumentDelegate(document, message, errorCode, ref cancel);
                return;
            }
            return;
        }

        public void OnProgressDelete(int progress, int processed, int deleted, int total)
        {
            if (m_OnProgressDeleteDelegate != null)
            {
                m_OnProgressDeleteDelegate(progress, processed, deleted, total);
                return;
            }
            return;
        }

        public void OnProgressOpenTranslationMemory(string name, string status)
        {
            if (m_OnProgressOpenTranslationMemoryDelegate != null)
            {
                m_OnProgressOpenTranslationMemoryDelegate(name, status);
                return;
            }
            return;
        }

        /// <summary>
        /// Unlike OnProgressExport, this passes cancel by reference, so the handler can ask for the
        /// export to stop.
        /// </summary>
        public void OnProgressExportEx(int progress, ref bool cancel)
        {
            if (m_OnProgressExportExDelegate != null)
            {
                m_OnProgressExportExDelegate(progress, ref cancel);
                return;
            }
            return;
        }

        public void OnProgressImportEx(int progress, int processed, int total, ref bool cancel)
        {
            if (m_OnProgressImportExDelegate != null)
            {
                m_OnProgressImportExDelegate(progress, processed, total, ref cancel);
                return;
            }
            return;
        }

        public void OnProgressCleanFonts(int progress, int total, ref bool cancel)
        {
            if (m_OnProgressCleanFontsDelegate != null)
            {
                m_OnProgressCleanFontsDelegate(progress, total, ref cancel);
                return;
            }
            return;
        }

        /// <summary>
        /// Internal, so instances come only from this assembly. Every delegate starts null and the
        /// cookie starts at 0 until an add fills them in.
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
