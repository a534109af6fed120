#pragma warning disable 1591

namespace Drarovex.Interop.TMAccess {
    
    /// <summary>Interface: ITuAttributeValues. The members that TuAttributeValuesClass defines.</summary>
    public interface ITuAttributeValues : System.Collections.IEnumerable {
        
        // Method _NewEnum.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>CoClass interface: TuAttributeValues. No file gives ITuAttributeValues's Guid, so neither has one.</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(TuAttributeValuesClass))]
    public interface TuAttributeValues : ITuAttributeValues {
    }
}
#pragma warning restore 1591
