using System;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Interface of a translation memory match.
    /// </summary>
    [ComImport]
    [Guid("C55B4BCE-E4B0-4D77-B614-B53E0F426A2B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmMatch
    {
        /// <summary>
        /// Get the source text of the match.
        /// </summary>
        [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] string GetSource();

        /// <summary>
        /// Get the target text of the match.
        /// </summary>
        [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] string GetTarget();

        /// <summary>
        /// Get the percentage of the match.
        /// </summary>
        /// <returns>0-100%</returns>
        [DispId(6)]int GetMatchPercent();
    }
}
