/*
 * Declares the empty dispinterface that the coclass names as its event source. ComVisible(false)
 * hides it from COM type export.
 */
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra {
    [ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), Guid("7184D811-85CE-4EF0-A89E-8123AEC9D6EB")]
    internal interface _IS42ExportObjEvents {
    }
}
