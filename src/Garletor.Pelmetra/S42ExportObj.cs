/*
 * Gives the COM object one interface: calling new on it creates S42ExportObjClass, through the
 * CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra {
    [Guid("F62BEA6C-C366-4943-9103-3CB9EE362ADD")]
    [ComImport]
    [CoClass(typeof(S42ExportObjClass))]
    internal interface S42ExportObj : _IS42ExportObj, _IS42ExportObjEvents_Event {
    }
}
