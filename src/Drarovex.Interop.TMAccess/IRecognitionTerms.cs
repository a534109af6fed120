/*
 * Declares a COM dual interface whose only member is its enumerator, so the terms can be walked
 * with foreach but not indexed or counted through it.
 */
namespace Drarovex.Interop.TMAccess
{
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
  [Guid("DA4FDBBB-37F7-42CC-A0F2-A0DD8366263B")]
  [ComImport]
  public interface IRecognitionTerms : IEnumerable
  {
    /// <summary>
    /// DispId -4 is the COM new-enum slot; the custom marshaler turns the returned IEnumVARIANT
    /// into a .NET IEnumerator.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
  }
}
