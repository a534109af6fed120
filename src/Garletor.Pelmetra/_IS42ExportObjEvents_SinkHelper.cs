/*
 * Sink object that implements _IS42ExportObjEvents and keeps a public cookie field, zeroed when
 * constructed.
 */
namespace Garletor.Pelmetra
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IS42ExportObjEvents_SinkHelper : Garletor.Pelmetra._IS42ExportObjEvents
    {
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only this assembly can create sinks.
        /// </summary>
        internal _IS42ExportObjEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
