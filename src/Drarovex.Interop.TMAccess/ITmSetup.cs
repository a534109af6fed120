/*
 * Declares a COM dual interface that reads and writes integer options by string key, passing both
 * the key and the value straight to the engine.
 */
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Translation memory setup options.
    /// </summary>
    [ComImport]
    [Guid("D43E97ED-4A1B-4BA1-AF11-B45BA52E64AF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmSetup
    {
        [DispId(17)]
        int GetOption([In, MarshalAs(UnmanagedType.BStr)] string key);

        /// <summary>
        /// newVal is passed as it stands, since nothing on this side checks its range.
        /// </summary>
        [DispId(18)]
        void SetOption([In, MarshalAs(UnmanagedType.BStr)] string key, [In] int newVal);
    }
}
