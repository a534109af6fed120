/*
 * Declares the COM collection of terms matched by a termbase search. Callers read it only by
 * enumeration, and each element arrives as an object they must cast.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Collection of terms matching a search.
    /// </summary>
    [ComImport]
    [Guid("2BD95C2D-D401-4539-B58C-C984C254B999")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITermbaseMatches : IEnumerable 
    { 
        /// <summary>
        /// The new-enum member: the custom marshaler turns the COM enumerator into a .NET
        /// IEnumerator so that foreach works over the matches.
        /// </summary>
        [DispId(-4)][TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )] 
        new IEnumerator GetEnumerator();
    }
}
