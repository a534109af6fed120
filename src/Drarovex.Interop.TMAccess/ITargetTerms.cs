/*
 * Declares the target-term collection as a COM dual interface whose only member is the standard
 * COM enumerator. .NET code walks it with foreach, and each element comes back as an untyped
 * object.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Collection of target terms.
    /// </summary>
    [ComImport]
    [Guid("233DF75C-64C6-4B0C-96CA-26E0260CDD03")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITargetTerms : IEnumerable 
    { 
        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, and "new" hides IEnumerable.GetEnumerator so foreach
        /// goes through these marshaling attributes.
        /// </summary>
        [DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
        new IEnumerator GetEnumerator();
    }
}
