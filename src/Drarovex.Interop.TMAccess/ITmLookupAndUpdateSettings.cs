/*
 * Declares a COM dual interface whose Save and Load each pass one file name, as a BSTR, to the
 * engine object behind it.
 */
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Settings for TM lookup and update.
    /// </summary>
    [ComImport]
    [Guid("DF85D560-4F8F-4842-A729-3773FFEA0821")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmLookupAndUpdateSettings
    {
        /// <summary>
        /// Late-bound callers invoke Save by DispId 1 and Load by DispId 2, so changing either
        /// number breaks them.
        /// </summary>
        [DispId(1)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(2)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
