using System;
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra {

    /// <summary>
    /// The null-terminated name in ComSourceInterfaces marks _IS42ExportObjEvents as this
    /// component's event source.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Garletor.Pelmetra._IS42ExportObjEvents\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("78022563-B22F-404C-8B3A-175994BFE21C"), ComImport]
    internal class S42ExportObjClass {
    }
 
     /// <summary>
     /// No events are declared, so there is nothing to subscribe to here.
     /// </summary>
     [ComVisible(false), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate), Guid("0B0D5AD0-CEF6-4986-A62F-87F7BD738AB1")]
    internal interface _IS42ExportObjEvents_Event {
        }
}
