/*
 * Declares a delegate type for each of the six events of the _IS42WFIObjEvents outgoing interface,
 * plus the managed event interface that ComEventInterface ties to its source interface and
 * provider class.
 */
namespace Garletor.Pelmetra
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees. The In attribute marks every
    /// parameter as passed into the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IS42WFIObjEvents_ProgressChangedEventEventHandler([System.Runtime.InteropServices.In()] int nBar, int nVal);

    [ComVisible(false)]
    public delegate void _IS42WFIObjEvents_StatusTextEventEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrStatus);

    [ComVisible(false)]
    public delegate void _IS42WFIObjEvents_ProgressSetRangeEventEventHandler([System.Runtime.InteropServices.In()] int nBar, int nMin, int nMax);

    [ComVisible(false)]
    public delegate void _IS42WFIObjEvents_StartOldFileEventEventHandler([System.Runtime.InteropServices.In()] int nOldFileID);

    [ComVisible(false)]
    public delegate void _IS42WFIObjEvents_StartNewFileEventEventHandler([System.Runtime.InteropServices.In()] int nNewFileID);

    [ComVisible(false)]
    public delegate void _IS42WFIObjEvents_ErrorEventEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrError);

    /// <summary>
    /// The managed face of _IS42WFIObjEvents: the runtime hands an object that sources it to the
    /// provider named here, which advises a sink for each handler added.
    /// </summary>
    [ComEventInterface(typeof(_IS42WFIObjEvents), typeof(_IS42WFIObjEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IS42WFIObjEvents_Event
    {

        event _IS42WFIObjEvents_ProgressChangedEventEventHandler ProgressChangedEvent;

        event _IS42WFIObjEvents_StatusTextEventEventHandler StatusTextEvent;

        event _IS42WFIObjEvents_ProgressSetRangeEventEventHandler ProgressSetRangeEvent;

        event _IS42WFIObjEvents_StartOldFileEventEventHandler StartOldFileEvent;

        event _IS42WFIObjEvents_StartNewFileEventEventHandler StartNewFileEvent;

        event _IS42WFIObjEvents_ErrorEventEventHandler ErrorEvent;
    }
}
