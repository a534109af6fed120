/*
 * Declares a COM dual interface for a collection of IRole objects that .NET code can read by
 * index, count, enumerate and change through Add, Remove and Clear. The collection also has a
 * read-write Locked flag and a Contains check, and both take the same VARIANT index type as the
 * indexer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// IRoles Interface
    /// </summary>
    [ComImport, Guid("483EFB13-FCE2-409D-902B-690FE4F7C59B"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRoles : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this indexer the default member, so late-bound callers can write
        /// roles(x); Index crosses as a VARIANT, so the COM side decides which key types it
        /// accepts.
        /// </summary>
        [DispId(0)]
        IRole this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1)]
        int Count { [DispId(1)] get; }

        /// <summary>
        /// DispId -4 is the standard new-enumerator slot, and the custom marshaler wraps the
        /// returned IEnumVARIANT as a .NET IEnumerator so foreach works; "new" replaces the
        /// inherited IEnumerable method with this COM-bound one.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)]
        IRole Add([In, MarshalAs(UnmanagedType.BStr)] string Id, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In] bool Inherit);

        [DispId(4)]
        void Clear();

        [DispId(5)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] IRole pVal);

        [DispId(6)]
        bool Locked { [DispId(6)] get; [DispId(6)] [param: In] set; }
        [DispId(7)]
        bool Contains([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
