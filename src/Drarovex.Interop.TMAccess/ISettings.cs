/*
 * Two hidden dispatch methods save settings to, or load them from, a file named by a BSTR; with no
 * InterfaceType given, the default dual form applies.
 */
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    [ComImport, Guid("80DD8DC3-B416-11D5-A59F-005056D68745"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface ISettings
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
