/*
 * Describes one settings file: its path, descriptive name and root element name, its IRootElements
 * collection, the IManager that owns it, and whether it is in use or the default.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// DefaultMember("Path") together with DispId 0 on Path makes the path the value that a
    /// late-bound caller reads when it uses the object itself as a value.
    /// </summary>
    [ComImport, Guid("8EEE5467-7EC4-11D6-89A5-00B0D0777F8B"), DefaultMember("Path"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ISettingsFile
    {
        [DispId(0)]
        string Path { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1)]
        string DescriptiveName { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(2)]
        string RootElement { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// InUse is the only writable member; every other property here is read-only.
        /// </summary>
        [DispId(3)]
        bool InUse { [DispId(3)] get; [DispId(3)] [param: In] set; }

        [DispId(4)]
        bool IsDefault { [DispId(4)] get; }

        [DispId(5)]
        IManager Manager { [DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        IRootElements RootElements { [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
