/*
 * Wraps a native COM filter object so managed code can call it and receive its events. IS42FLTObj
 * and S42FLTObjClass declare the eight callable methods. S42FLTObj lets code create the class with
 * new. Events raised by the native object arrive through the dispatch-only _IS42FLTObjEvents.
 * _IS42FLTObjEvents_SinkHelper implements that interface and forwards each call to one stored
 * delegate per event. The delegate types mirror the event signatures one-to-one, so arguments pass
 * through unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra
{
	/// <summary>
	/// FDual makes this interface callable both through IDispatch by DispId and through its vtable,
	/// where slots follow declaration order. Reordering, inserting or removing members therefore
	/// breaks vtable calls even if every DispId stays the same.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("75D88215-BEEC-485A-95EB-7052A70F4024")]
	[ComImport]
	public interface IS42FLTObj
	{
		/// <summary>
		/// No method here has PreserveSig, so a failing HRESULT from the native object surfaces as
		/// a COMException, and each int return is the method's retval. GetFilter's four out strings
		/// are BSTRs that the marshaler converts to managed strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		void GetFilter([In] int nID, [MarshalAs(UnmanagedType.BStr)] out string bstrName, [MarshalAs(UnmanagedType.BStr)] out string bstrExtensions, [MarshalAs(UnmanagedType.BStr)] out string bstrProgID, out int bOptionsExist, out int pretval);

		/// <summary>
		/// Every parameter is a string, so swapping two arguments still compiles and the error only
		/// appears at run time. Keep the order bstrRTF, bstrOTF, bstrSKL, bstrEnc, bstrLC,
		/// bstrProgID. By-value strings are in-only even where [In] is not written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		void Extract([MarshalAs(UnmanagedType.BStr), In] string bstrRTF, [MarshalAs(UnmanagedType.BStr)] string bstrOTF, [MarshalAs(UnmanagedType.BStr)] string bstrSKL, [MarshalAs(UnmanagedType.BStr)] string bstrEnc, [MarshalAs(UnmanagedType.BStr)] string bstrLC, [MarshalAs(UnmanagedType.BStr)] string bstrProgID);

		/// <summary>
		/// Merge takes the same strings as Extract minus bstrLC. Here bstrProgID comes right after
		/// bstrEnc.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		void Merge([MarshalAs(UnmanagedType.BStr), In] string bstrRTF, [MarshalAs(UnmanagedType.BStr)] string bstrOTF, [MarshalAs(UnmanagedType.BStr)] string bstrSKL, [MarshalAs(UnmanagedType.BStr)] string bstrEnc, [MarshalAs(UnmanagedType.BStr)] string bstrProgID);

		/// <summary>
		/// A ProgID returned by GetFilter has the right type to pass here and to the other
		/// bstrProgID parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		int DisplayOptions([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID);

		/// <summary>
		/// The argument is marshaled as IDispatch, so it must be an object COM can expose through
		/// that interface. An _IS42FLTObjEvents_SinkHelper qualifies because it implements the
		/// dispatch-only event interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
		void SetEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pDispatch);

		/// <summary>
		/// The options travel as a single string in both directions. GetOptions returns them
		/// through pbstrOptions, and SetOptions takes them back in bstrOptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
		int GetOptions([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID, [MarshalAs(UnmanagedType.BStr)] out string pbstrOptions);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
		int SetOptions([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID, [In, MarshalAs(UnmanagedType.BStr)] string bstrOptions);

		/// <summary>
		/// The argument order differs from Extract. bstrProgID and bstrOptions come first,
		/// bstrSourceFile replaces bstrRTF, and bstrLC is last.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
		int ExtractWithOptions([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID, [In, MarshalAs(UnmanagedType.BStr)] string bstrOptions, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrOTF, [MarshalAs(UnmanagedType.BStr)] string bstrSKL, [MarshalAs(UnmanagedType.BStr)] string bstrEnc, [MarshalAs(UnmanagedType.BStr)] string bstrLC);
	}

	/// <summary>
	/// ClassInterfaceType.None: the class exposes only the interfaces it lists; ComSourceInterfaces
	/// names the event interface with a double-null terminated list, which is the format that
	/// attribute expects.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("68FDF831-FB73-448E-8A8A-F3A909DE9BDA"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Garletor.Pelmetra._IS42FLTObjEvents\x0000\x0000")]
	[ComImport]
	public class S42FLTObjClass : IS42FLTObj, S42FLTObj, _IS42FLTObjEvents_Event
	{
		/// <summary>
		/// Each extern method has no managed body; the runtime forwards the call to the COM object.
		/// Its DispId and signature must match the IS42FLTObj member it implements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		public virtual extern void GetFilter([In] int nID, [MarshalAs(UnmanagedType.BStr)] out string bstrName, [MarshalAs(UnmanagedType.BStr)] out string bstrExtensions, [MarshalAs(UnmanagedType.BStr)] out string bstrProgID, out int bOptionsExist, out int pretval);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		public virtual extern void Extract([MarshalAs(UnmanagedType.BStr), In] string bstrRTF, [MarshalAs(UnmanagedType.BStr)] string bstrOTF, [MarshalAs(UnmanagedType.BStr)] string bstrSKL, [MarshalAs(UnmanagedType.BStr)] string bstrEnc, [MarshalAs(UnmanagedType.BStr)] string bstrLC, [MarshalAs(UnmanagedType.BStr)] string bstrProgID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		public virtual extern void Merge([MarshalAs(UnmanagedType.BStr), In] string bstrRTF, [MarshalAs(UnmanagedType.BStr)] string bstrOTF, [MarshalAs(UnmanagedType.BStr)] string bstrSKL, [MarshalAs(UnmanagedType.BStr)] string bstrEnc, [MarshalAs(UnmanagedType.BStr)] string bstrProgID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		public virtual extern int DisplayOptions([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
		public virtual extern void SetEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pDispatch);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
		public virtual extern int GetOptions([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID, [MarshalAs(UnmanagedType.BStr)] out string pbstrOptions);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
		public virtual extern int SetOptions([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID, [In, MarshalAs(UnmanagedType.BStr)] string bstrOptions);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
		public virtual extern int ExtractWithOptions([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID, [In, MarshalAs(UnmanagedType.BStr)] string bstrOptions, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrOTF, [MarshalAs(UnmanagedType.BStr)] string bstrSKL, [MarshalAs(UnmanagedType.BStr)] string bstrEnc, [MarshalAs(UnmanagedType.BStr)] string bstrLC);

		/// <summary>
		/// These event accessors are extern too. Adding or removing a handler goes through the
		/// event provider named on _IS42FLTObjEvents_Event, not through a managed field.
		/// </summary>
		public virtual extern event _IS42FLTObjEvents_ProgressChangedEventEventHandler ProgressChangedEvent;

		public virtual extern event _IS42FLTObjEvents_StatusTextEventEventHandler StatusTextEvent;

		public virtual extern event _IS42FLTObjEvents_ProgressSetRangeEventEventHandler ProgressSetRangeEvent;

		public virtual extern event _IS42FLTObjEvents_ErrorEventEventHandler ErrorEvent;
	}

	/// <summary>
	/// The coclass interface: it takes IS42FLTObj's Guid, and CoClass lets code write
	/// new S42FLTObj() to create S42FLTObjClass.
	/// </summary>
	[Guid("75D88215-BEEC-485A-95EB-7052A70F4024"), CoClass(typeof(S42FLTObjClass))]
	[ComImport]
	public interface S42FLTObj : IS42FLTObj, _IS42FLTObjEvents_Event
	{
	}

	/// <summary>
	/// InterfaceIsIDispatch is dispatch-only: the native object raises these events through IDispatch
	/// using the DispIds below, so those numbers must not change.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("F881B99A-7966-4D40-87D6-F919600EBEFF")]
	[ComImport]
	public interface _IS42FLTObjEvents
	{
		/// <summary>
		/// Both progress events take nBar first, so a handler tracking several bars can match a
		/// range from ProgressSetRangeEvent with later values from ProgressChangedEvent that share
		/// the same nBar.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(513)]
		void ProgressChangedEvent([In] int nBar, [In] int nVal);

		/// <summary>
		/// The status text is passed by ref, and the sink hands the same variable on to its
		/// delegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(514)]
		void StatusTextEvent([In, MarshalAs(UnmanagedType.BStr)] ref string bstrStatus);

		[DispId(515), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ProgressSetRangeEvent([In] int nBar, [In] int nMin, [In] int nMax);

		[DispId(516), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ErrorEvent([In, MarshalAs(UnmanagedType.BStr)] ref string bstrError);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM. Each one's parameters match one
	/// _IS42FLTObjEvents method exactly, so the sink can forward arguments unchanged.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS42FLTObjEvents_ErrorEventEventHandler([In, MarshalAs(UnmanagedType.BStr)] ref string bstrError);

	[ComVisible(false)]
	public delegate void _IS42FLTObjEvents_ProgressChangedEventEventHandler([In] int nBar, [In] int nVal);

	[ComVisible(false)]
	public delegate void _IS42FLTObjEvents_ProgressSetRangeEventEventHandler([In] int nBar, [In] int nMin, [In] int nMax);

	[ComVisible(false)]
	public delegate void _IS42FLTObjEvents_StatusTextEventEventHandler([In, MarshalAs(UnmanagedType.BStr)] ref string bstrStatus);

	/// <summary>
	/// The managed face of _IS42FLTObjEvents: the runtime hands an object that sources it to the
	/// provider named here, which advises a sink for each handler added.
	/// </summary>
	[ComEventInterface(typeof(_IS42FLTObjEvents), typeof(_IS42FLTObjEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IS42FLTObjEvents_Event
	{
		event _IS42FLTObjEvents_ProgressChangedEventEventHandler ProgressChangedEvent;

		event _IS42FLTObjEvents_StatusTextEventEventHandler StatusTextEvent;

		event _IS42FLTObjEvents_ProgressSetRangeEventEventHandler ProgressSetRangeEvent;

		event _IS42FLTObjEvents_ErrorEventEventHandler ErrorEvent;
	}

	/// <summary>
	/// Each event has exactly one delegate field, and each event method calls its field only when
	/// it is non-null. An event whose field has not been assigned is received and dropped.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IS42FLTObjEvents_SinkHelper : _IS42FLTObjEvents
	{
		// Methods
		internal _IS42FLTObjEvents_SinkHelper()
		{
			// The sink starts with cookie 0 and all four delegates null. Until a field is
			// assigned, every event method does nothing.
			this.m_dwCookie = 0;
			this.m_ProgressChangedEventDelegate = null;
			this.m_StatusTextEventDelegate = null;
			this.m_ProgressSetRangeEventDelegate = null;
			this.m_ErrorEventDelegate = null;
		}

		/// <summary>
		/// The delegate is checked for null before the call. Without the check, an ErrorEvent from
		/// the native object with no handler set would throw a NullReferenceException inside the
		/// COM callback.
		/// </summary>
		public void ErrorEvent(ref string bstrError)
		{
			if (this.m_ErrorEventDelegate != null)
			{
				// bstrError is forwarded by ref, so the handler reads and may reassign the same
				// variable this method received.
				this.m_ErrorEventDelegate(ref bstrError);
			}
		}

		/// <summary>
		/// Arguments go to the delegate in the order they arrived, for example nBar 1 and nVal 40
		/// become (1, 40).
		/// </summary>
		public void ProgressChangedEvent(int nBar, int nVal)
		{
			if (this.m_ProgressChangedEventDelegate != null)
			{
				this.m_ProgressChangedEventDelegate(nBar, nVal);
			}
		}

		/// <summary>
		/// The range is forwarded as nBar, nMin, nMax. A handler receiving (0, 0, 100) sees bar 0
		/// spanning 0 to 100.
		/// </summary>
		public void ProgressSetRangeEvent(int nBar, int nMin, int nMax)
		{
			if (this.m_ProgressSetRangeEventDelegate != null)
			{
				this.m_ProgressSetRangeEventDelegate(nBar, nMin, nMax);
			}
		}

		/// <summary>
		/// Same null check and by-ref forwarding as ErrorEvent, applied to the status text.
		/// </summary>
		public void StatusTextEvent(ref string bstrStatus)
		{
			if (this.m_StatusTextEventDelegate != null)
			{
				this.m_StatusTextEventDelegate(ref bstrStatus);
			}
		}


		// Fields
		public _IS42FLTObjEvents_ErrorEventEventHandler m_ErrorEventDelegate;
		/// <summary>
		/// The constructor sets this to 0, and nothing in this class reads or changes it afterward.
		/// Only code outside the class uses it.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// These fields are public so code outside the class can assign or clear the delegate for
		/// each event. A multicast delegate stored here calls all of its handlers in turn.
		/// </summary>
		public _IS42FLTObjEvents_ProgressChangedEventEventHandler m_ProgressChangedEventDelegate;
		public _IS42FLTObjEvents_ProgressSetRangeEventEventHandler m_ProgressSetRangeEventDelegate;
		public _IS42FLTObjEvents_StatusTextEventEventHandler m_StatusTextEventDelegate;
	}
}
