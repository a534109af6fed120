/*
 * Exposes, through a COM dual interface with a fixed GUID, one read-write Name string that is
 * marshalled as a BSTR in both directions.
 */
using System;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// IRootElement Interface
    /// </summary>
    [ComImport, Guid("26FCE4FA-381F-4E29-974D-68ADA7489912"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRootElement
    {
        [DispId(1)]
        string Name { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
