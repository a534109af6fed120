/*
 * Declares a COM dual interface that loads and saves variables through one file name, passed as a
 * BSTR.
 */
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Translation memory substitutions settings handling interface.
    /// </summary>
    [ComImport]
    [Guid("90644749-D08A-47A7-8F8B-4D8A34D35511")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmSetupSubstitutions
    {
        /// <summary>
        /// Load is declared before Save, and it is this order, not the DispIds 7 and 8, that fixes
        /// their vtable slots.
        /// </summary>
        [DispId(7)]
        void LoadVariables([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(8)]
        void SaveVariables([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
