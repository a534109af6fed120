/*
 * Declares the IDispatch-based interface whose six methods carry progress values, status text,
 * file IDs and errors, and COM calls each one through IDispatch by its DispId. Because the
 * interface is ComImport, the Guid and DispIds must match the existing type library entry, and
 * renumbering any DispId would route calls to the wrong method.
 */
namespace Garletor.Pelmetra
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("0FD49251-FFDD-4CE6-B094-52B8EE505C83")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IS42WFIObjEvents
    {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ProgressChangedEvent([System.Runtime.InteropServices.In()] int nBar, int nVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2)]
        void StatusTextEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrStatus);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ProgressSetRangeEvent([System.Runtime.InteropServices.In()] int nBar, int nMin, int nMax);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(4)]
        void StartOldFileEvent([System.Runtime.InteropServices.In()] int nOldFileID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(5)]
        void StartNewFileEvent([System.Runtime.InteropServices.In()] int nNewFileID);

        /// <summary>
        /// Unlike the other five methods, its MethodImpl omits PreserveSig, so it falls under the
        /// default COM interop rule of HRESULT translation rather than signature preservation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ErrorEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrError);
    }
}
