/*
 * COM collection of ISettingsFile entries that can be read by VARIANT index, counted, enumerated,
 * and changed through Add, Remove, Clear and RemoveFilesNotPresent.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    [ComImport, Guid("8EEE5465-7EC4-11D6-89A5-00B0D0777F8B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ISettingsFiles : IEnumerable
    {
        [DispId(0)]
        ISettingsFile this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [DispId(1)] get; }
        /// <summary>
        /// DispId -4 is the new-enumerator slot; the custom marshaler adapts its IEnumVARIANT to a
        /// .NET IEnumerator so foreach works over the files.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Callers that omit InUse pass false, so the new entry starts off unused until its InUse
        /// property is set, which is the only writable member of ISettingsFile.
        /// </summary>
        [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)]
        ISettingsFile Add([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool InUse = false);
        /// <summary>
        /// Takes the ISettingsFile object itself, not an index, so the caller first gets the entry
        /// through the indexer or enumeration.
        /// </summary>
        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] ISettingsFile SettingsFile);
        [DispId(5)]
        void Clear();
        [DispId(6)]
        void RemoveFilesNotPresent();
    }
}
