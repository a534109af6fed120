/*
 * Pure IUnknown COM interface, bound by vtable slot rather than DispId, so its two methods must
 * keep this order; it writes four integers and reads four back.
 */
using System;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// IRunStatus Interface
    /// </summary>
    [ComImport, Guid("87C8D4A3-449C-4FEF-A89D-A0BC7701B0CD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRunStatus
    {
        void SetParameters([In] int pVal1, [In] int pVal2, [In] int pVal3, [In] int pVal4);

        void GetParameters(out int pVal1, out int pVal2, out int pVal3, out int pVal4);
    }
}
