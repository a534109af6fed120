/*
 * Declares the COM collection of TM lookup matches. Enumeration yields objects that callers cast
 * to ITmMatch, per the summary, to read the source, the target and the percentage.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Collection of <see cref="ITmMatch"/> objects returned from TM lookups.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    [Guid("F8B0FA2E-06BB-4919-940D-2EC300B497E0")]
    public interface ITmMatches : IEnumerable 
    { 
        /// <summary>
        /// The new-enum member, marshaled into a .NET IEnumerator; "new" replaces the IEnumerable
        /// version so that foreach uses this COM-aware one.
        /// </summary>
        [DispId(-4)][TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )] 
        new IEnumerator GetEnumerator();
    }
}
