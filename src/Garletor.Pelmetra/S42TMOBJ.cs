/*
 * Declares the managed binding to a COM object registered under the S42TMOBJClass Guid: creating
 * S42TMOBJ or S42TMOBJClass activates that object, and each extern method forwards through COM to
 * its counterpart by DispId, with strings marshaled as BSTRs. A typical session gets an int from
 * Open or Create through pTMVal, passes it as nTMVal to the other calls, and ends with Close. Each
 * call returns an int, and GetLastError fetches a message and a code. The object reports progress
 * and wait-cursor changes through the _IS42TMOBJEvents dispinterface, which surfaces as the five
 * .NET events declared on the class and on _IS42TMOBJEvents_Event.
 */
namespace Garletor.Pelmetra
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ClassInterfaceType.None means no class interface is exposed, so members are reached through
	/// IS42TMOBJ. The ComSourceInterfaces string is a null-separated list of outgoing interfaces
	/// ended by a double null, so it must be kept in step if _IS42TMOBJEvents is renamed or moved.
	/// </summary>
	[ComImport, Guid("473B38EA-4AF3-46E4-B186-0B8755E5888A"), ComSourceInterfaces("Garletor.Pelmetra._IS42TMOBJEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class S42TMOBJClass : IS42TMOBJ, S42TMOBJ, _IS42TMOBJEvents_Event
	{
		/// <summary>
		/// Open and Create pass bstrConnect and bstrType by ref, so the object may rewrite either
		/// string. The int written back through pTMVal is what later calls take as nTMVal. Because
		/// pTMVal is also sent in, C# requires the caller to assign it before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern int Open([In, Out, MarshalAs(UnmanagedType.BStr)] ref string bstrConnect, [MarshalAs(UnmanagedType.BStr)] ref string bstrType, [In] int nFlags, [In, Out] ref int pTMVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern int Create([In, Out, MarshalAs(UnmanagedType.BStr)] ref string bstrConnect, [MarshalAs(UnmanagedType.BStr)] ref string bstrType, [In] int nFlags, [In, Out] ref int pTMVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern int Close([In] int nTMVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern int GetInfo([In] int nTMVal, int nFlags, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrInfo);
		/// <summary>
		/// MultiSelect takes no handle. Its bstrConnect is out-only, so the caller's value is never
		/// sent, while bstrType goes both ways.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern int MultiSelect([Out, MarshalAs(UnmanagedType.BStr)] out string bstrConnect, [MarshalAs(UnmanagedType.BStr), In, Out] ref string bstrType, [In] int nFlags);
		/// <summary>
		/// bstrFunction is passed by value, so it marshals in only and the caller's string is never
		/// changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern int IsSupported([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] string bstrFunction);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern int SetContextSensitive([In] int nTMVal, int bIsContextSensitive);
		/// <summary>
		/// Update, Find, GetTarget, Select, GetSelected and UpdateFilters all send an XML string in
		/// and read the reply back into the same variable, so the caller's request text may be
		/// overwritten after the call.
		/// </summary>
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Update([In] int nTMVal, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
		[DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetUsed([In] int nTMVal, int nTransID, [MarshalAs(UnmanagedType.BStr)] ref string pbstrSourceLang, [MarshalAs(UnmanagedType.BStr)] ref string pbstrTargetLang, int nTargetLangIndex);
		/// <summary>
		/// A ref BSTR marshals both ways by default, so pbstrXML here and the other ref strings
		/// without direction attributes can come back changed even though no [In, Out] is written.
		/// </summary>
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Delete([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetPassword([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrPassword, int nFlags);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern int IsPasswordEnabled([In] int nTMVal);
		[DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsLanguageIndexed([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang);
		/// <summary>
		/// [In] on a ref string limits marshaling to one way: changes the object makes to
		/// bstrSourceLang are not copied back, while bstrTargetLang, which has no attribute, is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern int DoRecordsExist([In] int nTMVal, [In, MarshalAs(UnmanagedType.BStr)] ref string bstrSourceLang, [MarshalAs(UnmanagedType.BStr)] ref string bstrTargetLang);
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int UseLanguage([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, int bIndexed);
		[DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ChangeLanguage([In] int nTMVal, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string bstrFromLang, [MarshalAs(UnmanagedType.BStr)] ref string bstrToLang, [In] int nFlags);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern int ConfigureUsers([In] int nTMVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern int UpdateUsers([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
		[DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetUser([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrUserName);
		/// <summary>
		/// bstrSourceLang is out-only, so its incoming value is ignored, whereas bstrTargetLang is
		/// ref and both sends and receives.
		/// </summary>
		[DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetCurrentLanguages([In] int nTMVal, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrSourceLang, [MarshalAs(UnmanagedType.BStr)] ref string bstrTargetLang, [In] int nFlags);
		[DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetUserFont([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, [MarshalAs(UnmanagedType.BStr)] ref string bstrFont);
		[DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetUserFont([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrFont);
		[DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsOpen([In] int nTMVal);
		[DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsEmpty([In] int nTMVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
		public virtual extern int IsLatestVersion([In] int nTMVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
		public virtual extern int CreateIndex([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, int nFlags);
		[DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int DeleteIndex([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, int nFlags);
		[DispId(28), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Find([In] int nTMVal, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
		[DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetTarget([In] int nTMVal, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Select([In] int nTMVal, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
		[DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetSelected([In] int nTMVal, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
		public virtual extern int Configure([In] int nTMVal);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
		public virtual extern int UpdateDefaults([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
		public virtual extern int UpdateFields([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
		[DispId(35), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int UpdateFilters([In] int nTMVal, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string bstrXML);
		[DispId(36), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsFilterActive([In] int nTMVal);
		[DispId(37), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetActiveFilter([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrFilterName, int nFlags);
		[DispId(38), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ClearActiveFilter([In] int nTMVal);
		/// <summary>
		/// Copy takes two handles, so both nFromTMVal and nToTMVal are values of the kind that Open
		/// and Create hand back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
		public virtual extern int Copy([In] int nFromTMVal, int nToTMVal, int nFlags);
		/// <summary>
		/// GetLastError returns void rather than an int. nErrCode is ref rather than out, so C#
		/// makes the caller assign it before the call, and the object writes the code back into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
		public virtual extern void GetLastError([Out, MarshalAs(UnmanagedType.BStr)] out string bstrError, ref int nErrCode);
		/// <summary>
		/// Compact works on two strings rather than a handle. bstrCurrent is marked [In], so only
		/// bstrCompact can come back changed.
		/// </summary>
		[DispId(41), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Compact([In, MarshalAs(UnmanagedType.BStr)] ref string bstrCurrent, [MarshalAs(UnmanagedType.BStr)] ref string bstrCompact);
		[DispId(42), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Empty([In] int nTMVal, int nFlags);
		/// <summary>
		/// Setup takes no arguments and no handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
		public virtual extern int Setup();
		[DispId(46), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ConvertToLatestVersion([In] int nTMVal, int nFlags);
		[DispId(47), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ConvertToEarlierVersion([In] int nTMVal, int nFlags);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
		public virtual extern int HasRequiredAccess([In] int nTMVal, int nRequiredAccess);
		/// <summary>
		/// Unlike CreateIndex and DeleteIndex, the directional index calls pass both language
		/// strings by value, so they go in only and nothing is written back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
		public virtual extern int CreateDirectionalIndex([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] string bstrSourceLang, [MarshalAs(UnmanagedType.BStr)] string bstrTargetLang, int nFlags);
		[DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int DeleteDirectionalIndex([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] string bstrSourceLang, [MarshalAs(UnmanagedType.BStr)] string bstrTargetLang, int nFlags);
		[DispId(51), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetConnectionString([In] int nTMVal, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrConnection, [MarshalAs(UnmanagedType.BStr)] ref string bstrType);
		[DispId(52), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Repair([In] int nTMVal);
		[DispId(53), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetAllowDuplicates([In] int nTMVal, int bAllowDuplicates);
		/// <summary>
		/// Adding or removing a handler on these events goes through _IS42TMOBJEvents_Event and its
		/// provider. Each delegate type must therefore keep the same parameters as the matching
		/// method on _IS42TMOBJEvents.
		/// </summary>
		public virtual extern event _IS42TMOBJEvents_ProgressChangedEventEventHandler ProgressChangedEvent;
		public virtual extern event _IS42TMOBJEvents_ProgressSetRangeEventEventHandler ProgressSetRangeEvent;
		public virtual extern event _IS42TMOBJEvents_BeginWaitCursorEventHandler BeginWaitCursor;
		public virtual extern event _IS42TMOBJEvents_RestoreWaitCursorEventHandler RestoreWaitCursor;
		public virtual extern event _IS42TMOBJEvents_EndWaitCursorEventHandler EndWaitCursor;
	}

	/// <summary>
	/// The coclass interface: it takes IS42TMOBJ's Guid, and CoClass lets code write new S42TMOBJ()
	/// to create S42TMOBJClass.
	/// </summary>
	[ComImport, Guid("CEF8198D-FF41-4265-99DB-54A40F975F89"), CoClass(typeof(S42TMOBJClass))]
	public interface S42TMOBJ : IS42TMOBJ, _IS42TMOBJEvents_Event
	{
	}

	/// <summary>
	/// ComVisible(false) keeps the delegate out of COM. Its empty signature matches BeginWaitCursor
	/// on _IS42TMOBJEvents.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS42TMOBJEvents_BeginWaitCursorEventHandler();

	/// <summary>
	/// The object raises these callbacks through IDispatch by DispId, 257 to 261, rather than by
	/// name or slot order. Each DispId here must therefore match the one the object fires, or the
	/// matching handler is never reached.
	/// </summary>
	[ComImport, Guid("6D45F583-B427-40A6-A3DF-F69B8CD07036"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IS42TMOBJEvents
	{
		[DispId(257), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ProgressChangedEvent([In] int nBar, int nVal);
		/// <summary>
		/// ProgressSetRangeEvent and ProgressChangedEvent both carry nBar, so a handler can keep a
		/// separate range and current value for each nBar it sees.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(258)]
		void ProgressSetRangeEvent([In] int nBar, int nMin, int nMax);
		[DispId(259), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeginWaitCursor();
		[DispId(260), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RestoreWaitCursor();
		[DispId(261), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void EndWaitCursor();
	}

	/// <summary>
	/// The parameterless signature matches EndWaitCursor. The wait-cursor callbacks carry no data,
	/// so a handler can only react to the order in which they arrive.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS42TMOBJEvents_EndWaitCursorEventHandler();

	/// <summary>
	/// The (int, int) parameters mirror ProgressChangedEvent on _IS42TMOBJEvents. Changing them
	/// would break the match the event provider relies on.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS42TMOBJEvents_ProgressChangedEventEventHandler([In] int nBar, int nVal);

	/// <summary>
	/// The three ints mirror ProgressSetRangeEvent: nBar first, then nMin and nMax.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS42TMOBJEvents_ProgressSetRangeEventEventHandler([In] int nBar, int nMin, int nMax);

	[ComVisible(false)]
	public delegate void _IS42TMOBJEvents_RestoreWaitCursorEventHandler();

	/// <summary>
	/// The managed face of _IS42TMOBJEvents: the runtime hands an object that sources it to the
	/// provider named here, which advises a sink for each handler added.
	/// </summary>
	[ComEventInterface(typeof(_IS42TMOBJEvents), typeof(_IS42TMOBJEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IS42TMOBJEvents_Event
	{
		/// <summary>
		/// S42TMOBJClass implements these members with its extern events, so the names and delegate
		/// types must agree in both places.
		/// </summary>
		event _IS42TMOBJEvents_ProgressChangedEventEventHandler ProgressChangedEvent;
		event _IS42TMOBJEvents_ProgressSetRangeEventEventHandler ProgressSetRangeEvent;
		event _IS42TMOBJEvents_BeginWaitCursorEventHandler BeginWaitCursor;
		event _IS42TMOBJEvents_RestoreWaitCursorEventHandler RestoreWaitCursor;
		event _IS42TMOBJEvents_EndWaitCursorEventHandler EndWaitCursor;
	}
}
