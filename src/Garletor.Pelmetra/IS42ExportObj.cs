/*
 * Declares a dual COM interface whose methods the runtime forwards to the COM object, marshaling
 * each string argument as a BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace Garletor.Pelmetra
{
    [ComImport, Guid("E42E9EAF-8A3A-4CEE-B6AD-A0B6EB5BE219"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IS42ExportObj
    {
        /// <summary>
        /// InternalCall means there is no managed body, and DispId 1 identifies this call for
        /// late-bound IDispatch callers, so these numbers must match the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OpenTM([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [MarshalAs(UnmanagedType.BStr)] string bstrType, [MarshalAs(UnmanagedType.BStr)] string bstrXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void CloseTM();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void ExportTMX([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void ExportToDrarovexTM([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
}
