namespace Drarovex.Interop.TMAccess
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Unlike the node and task interfaces, these rights and roles interfaces are not FHidden, and
  /// they are declared without a base interface.
  /// </summary>
  [Guid("483EFB16-FCE2-409d-902B-690FE4F7C59B")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
  [ComImport]
  public interface IRight
  {
    [DispId(1)]
    string Id { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(2)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(3)]
    string Description { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
  }
}
