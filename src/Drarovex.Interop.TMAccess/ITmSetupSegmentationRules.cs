/*
 * Declares a COM dual interface whose Save and Load each hand one file name, as a BSTR, to the
 * engine object behind it.
 */
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Settings for TM segmentation rules.
    /// </summary>
    [ComImport]
    [Guid("1893EE23-E8CD-46AB-8283-972FC119456C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmSetupSegmentationRules
    {
        /// <summary>
        /// Early-bound calls use the declaration position, so Save must stay ahead of Load.
        /// </summary>
        [DispId(1)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(2)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
