/*
 * Hidden COM dual interface with one method, GetMatchPercent, that returns an integer through
 * DispId 10 for late-bound callers or through its vtable slot for early-bound ones.
 */
using System;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// IScoreValues Interface
    /// </summary>
    [ComImport, Guid("8EFB8C87-6F22-4CE4-B47F-53A0F3FE561C"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface IScoreValues
    {
        [DispId(10)]
        int GetMatchPercent();
    }
}
