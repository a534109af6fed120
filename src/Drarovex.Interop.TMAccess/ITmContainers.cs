/*
 * Declares the COM collection of translation memory containers, which is read only by enumeration.
 * Unlike most collections here, it lacks the hidden flag, so type browsers list it.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Collection of translation memory containers.
    /// </summary>
    [ComImport]
    [Guid("BC9309AF-EC88-45AA-AEB1-89D8EB399F35"),
        TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ITmContainers : IEnumerable 
    { 
        /// <summary>
        /// DispId -4 marks the standard enumerator, and the custom marshaler adapts the COM
        /// enumerator for foreach over the containers.
        /// </summary>
        [DispId(-4)][TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )] 
        new IEnumerator GetEnumerator();
    }
}
