/*
 * Declares a read-only COM view of a role: its id, name and description, its roles, rights and
 * users as collections, and an Inherit flag. Every member is a getter.
 */
namespace Drarovex.Interop.TMAccess
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
  [Guid("483EFB12-FCE2-409d-902B-690FE4F7C59B")]
  [ComImport]
  public interface IRole
  {
    /// <summary>
    /// Each string comes back as a BSTR and is marshalled into a .NET string.
    /// </summary>
    [DispId(1)]
    string Id { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(2)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(3)]
    string Description { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// A role exposes an IRoles collection, so roles can hold other roles.
    /// </summary>
    [DispId(4)]
    IRoles Roles { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(5)]
    IRights Rights { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(6)]
    IUsers Users { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// Inherit has no setter here, so it can only be read through this interface.
    /// </summary>
    [DispId(7)]
    bool Inherit { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
  }
}
