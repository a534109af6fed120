/*
 * Declares the reorganise task's COM interface, which re-lists the maintenance task's open, close,
 * save, load and execute members under DispIds 1 to 4 and 10 and adds CleanFontTable.
 */
namespace Drarovex.Interop.TMAccess
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
  [Guid("E1FFF239-C3C9-4b61-A725-D93438ABCE9F")]
  [ComImport]
  public interface IReorganiseTask : ITmMaintenanceTask
  {
    /// <summary>
    /// Password is optional and TargetLocale defaults to 0, so a caller can pass only the location,
    /// user and access mode.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void OpenTranslationMemory([In] [MarshalAs(UnmanagedType.BStr)] string Location, [In] [MarshalAs(UnmanagedType.BStr)] string UserId, [In] tmaTmAccessMode Mode, [MarshalAs(UnmanagedType.BStr), Optional, In] string Password, [In] int TargetLocale = 0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    void CloseTranslationMemory();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Execute();

    /// <summary>
    /// DispId 13 is also used by IDeleteTask.Erase; dispatch numbers are resolved per interface, so
    /// the shared number does not clash.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    void CleanFontTable();
  }
}
