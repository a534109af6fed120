using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// The members that CreateTmTaskClass defines. No file gives this interface's Guid, so it and
    /// its coclass interface are declared without one.
    /// </summary>
    public interface ICreateTmTask
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Execute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Save([MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Load([MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    [CoClass(typeof(CreateTmTaskClass))]
    public interface CreateTmTask : ICreateTmTask
    {
    }
}
