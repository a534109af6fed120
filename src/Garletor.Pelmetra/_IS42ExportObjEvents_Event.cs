/*
 * Binds this managed event interface to the _IS42ExportObjEvents source interface and to the
 * provider class that implements it.
 */
using System;
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra {

     [ComEventInterface(typeof(_IS42ExportObjEvents), typeof(_IS42ExportObjEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate), Guid("0B0D5AD0-CEF6-4986-A62F-87F7BD738AB1")]
    internal interface _IS42ExportObjEvents_Event {
        }
}
