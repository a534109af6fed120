/*
 * Read-only COM collection of IRootElement items that can be reached by VARIANT index, by Count,
 * or by enumeration; ISettingsFile.RootElements returns this type.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// IRootElements Interface
    /// </summary>
    [ComImport, Guid("90826566-D3B3-42FF-97C0-232AA9D65FAF"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRootElements : IEnumerable
    {
        [DispId(0)]
        IRootElement this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [DispId(1)] get; }
        /// <summary>
        /// DispId -4 marks the COM enumerator; the custom marshaler turns the IEnumVARIANT it
        /// returns into a .NET IEnumerator, so foreach can walk the root elements.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
