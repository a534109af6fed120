/*
 * Exposes a COM attribute collection that .NET code can walk with foreach, through the enumerator
 * at DISPID -4. Add takes an attribute name as a BSTR and returns the Attribute interface the COM
 * side hands back.
 */
namespace Drarovex.Interop.TMAccess {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Wraps access to a Drarovex Attributes object
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("0b42ad63-f8d0-40e3-a12f-7355ceaaf586")]
    public interface IAttributes : System.Collections.IEnumerable {
        
        /// <summary>
        /// Follows the same enumeration pattern as IAttributeValues. FRestricted hides this member
        /// from macro and scripting clients, and the CustomMarshalers assembly adapts IEnumVARIANT
        /// to IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Wraps the Add member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        global::Drarovex.Interop.TMAccess.Attribute Add([In] [MarshalAs(UnmanagedType.BStr)] string AttributeName);
    }
}
