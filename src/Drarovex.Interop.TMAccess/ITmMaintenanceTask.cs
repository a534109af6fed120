/*
 * Declares a COM dual interface that opens and closes a translation memory and saves or loads a
 * file, with every string passed to the engine as a BSTR.
 */
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Translation memory maintenance tasks.
    /// </summary>
    [ComImport]
    [Guid("46E12E8D-91CA-4F95-9E37-49880B3B0119")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmMaintenanceTask
    {
        /// <summary>
        /// An omitted Password arrives as null, because the Optional attribute is on a string, and
        /// an omitted TargetLocale is compiled into the call as 0.
        /// </summary>
        [DispId(1)]
        void OpenTranslationMemory([In, MarshalAs(UnmanagedType.BStr)] string Location,
            [In, MarshalAs(UnmanagedType.BStr)] string UserId,
            [In] tmaTmAccessMode Mode,
            [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password,
            [In] int TargetLocale = 0);

        [DispId(2)]
        void CloseTranslationMemory();

        [DispId(3)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(4)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
