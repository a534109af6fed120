/*
 * Makes a COM value collection enumerable from .NET: inheriting IEnumerable lets foreach run over
 * the COM object's values.
 */
namespace Drarovex.Interop.TMAccess {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Wraps access to a Drarovex AttributeValues object
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("197a2f2b-139b-4902-ae12-00fdbb30091e")]
    public interface IAttributeValues : System.Collections.IEnumerable {
        
        /// <summary>
        /// DISPID -4 is the standard COM DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, and 'new' hides the inherited IEnumerable member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
