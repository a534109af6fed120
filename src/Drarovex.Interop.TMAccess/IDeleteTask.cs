using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// The members that DeleteTaskClass defines; like IReorganiseTask it re-lists the maintenance
    /// task's members. No file gives this interface's Guid, so it and its coclass interface are
    /// declared without one.
    /// </summary>
    public interface IDeleteTask : ITmMaintenanceTask
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OpenTranslationMemory([In] [MarshalAs(UnmanagedType.BStr)] string Location, [In] [MarshalAs(UnmanagedType.BStr)] string UserId, [In] tmaTmAccessMode Mode, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Password, [In] int TargetLocale = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void CloseTranslationMemory();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Execute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void Erase([In] [MarshalAs(UnmanagedType.BStr)] string Location);
    }

    [CoClass(typeof(DeleteTaskClass))]
    public interface DeleteTask : IDeleteTask, _ITmMaintenanceEvents_Event
    {
    }
}
