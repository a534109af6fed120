/*
 * Declares the term-attribute collection as a COM dual interface. It is read by enumeration like
 * the other collections here, and callers can also append attribute strings to it through a
 * dispatch call.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// A collection of term attributes.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    [Guid("2A102876-31F3-4E00-ADE1-BBB9FEB70576")]
    public interface ITermAttributes : IEnumerable { 
        /// <summary>
        /// This is the new-enum member, with the same marshaler pattern as the other collections.
        /// The restricted flag marks it as not meant for direct calls from macro or scripting
        /// clients, which reach it through enumeration instead.
        /// </summary>
        [DispId(-4)][TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )] 
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Sends one attribute string to the COM object as a BSTR under dispatch id 3.
        /// </summary>
        [DispId(3)] void Add([In, MarshalAs(UnmanagedType.BStr)] string TermAttribute);
    }
}
