/*
 * Declares the managed view of a dual COM interface, so a COM object cast to IFingerprint is
 * called through its members and never through managed code. Id, Name and Description travel as
 * BSTRs, Language and HasResources as plain values, and Roles and Rights come back as interface
 * pointers. The runtime supplies every body, which is why each accessor is InternalCall.
 */
namespace Drarovex.Interop.TMAccess
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface ID the runtime queries the object for on a cast; if it changes,
    /// the cast fails.
    /// </summary>
    [Guid("483EFB25-FCE2-409D-902B-690FE4F7C59B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IFingerprint
    {
        [DispId(1)]
        string Id { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(3)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Roles and Rights have getters only, so their objects cannot be replaced through this
        /// interface; each result is wrapped by the runtime as a COM object.
        /// </summary>
        [DispId(4)]
        IRoles Roles { [return: MarshalAs(UnmanagedType.Interface)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        IRights Rights { [return: MarshalAs(UnmanagedType.Interface)] [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(6)]
        int Language { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        bool HasResources { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
