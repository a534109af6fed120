/*
 * Declares the COM collection of translation memory descriptors, which is read only by
 * enumeration. Like the container collection, it is not flagged hidden.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Collection of translation memory descriptors.
    /// </summary>
    [ComImport]
    [Guid("A7793257-CD09-463D-BF31-D8400693A4C2"),
        TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ITmDescriptors : IEnumerable 
    {
        /// <summary>
        /// This is the standard new-enum member. Its marshaler wraps the COM enumerator so that
        /// .NET foreach yields each descriptor as an object.
        /// </summary>
        [DispId(-4)][TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )] 
        new IEnumerator GetEnumerator();
    }
}
