/*
 * Declares a COM collection of rights. Entries are read through an index passed as a VARIANT and
 * enumerated through DispId -4. They can be added, removed or cleared, and the collection has a
 * Locked flag that can be read and written.
 */
namespace Drarovex.Interop.TMAccess
{
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [Guid("483EFB17-FCE2-409d-902B-690FE4F7C59B")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
  [ComImport]
  public interface IRights : IEnumerable
  {
    /// <summary>
    /// DispId 0 makes this the default member, so late-bound callers can write rights(x); the index
    /// goes as a VARIANT, so the COM object decides which kinds of key it takes.
    /// </summary>
    [DispId(0)]
    IRight this[[In] [MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1)]
    int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }

    /// <summary>
    /// new hides IEnumerable.GetEnumerator so that foreach uses this COM slot and its custom
    /// marshaler.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();

    /// <summary>
    /// Add returns the IRight it creates from the three strings.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(3)]
    IRight Add([In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string Description);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    void Clear();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void Remove([In] [MarshalAs(UnmanagedType.Interface)] IRight pVal);

    /// <summary>
    /// The only writable member here; get and set both use DispId 6, as property get and put.
    /// </summary>
    [DispId(6)]
    bool Locked
    {
      [DispId(6)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(6)]
      [param: In]
      set;
    }

    /// <summary>
    /// Contains takes the same VARIANT index as the indexer, so an entry can be tested for before
    /// it is read.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    bool Contains([In] [MarshalAs(UnmanagedType.Struct)] object Index);
  }
}
