/*
 * Declares a COM interface whose methods are called on a server object either through vtable slots
 * or by DispId, with every string crossing as a BSTR and every flag or status as a 32-bit int.
 * Open and Create write an int back through their ref pTMVal parameter, and most other members
 * take an int as their first argument. Copy takes two such ints, while MultiSelect, Compact and
 * Setup take none. Failures surface as COMException, and GetLastError returns a message and a code
 * through its parameters rather than through a retval.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra
{
    /// <summary>
    /// The interface is FDual | FDispatchable, so the server is reached through its vtable as
    /// well as by DispId. Because of that, the member order here must match the server's interface
    /// exactly. Moving or inserting a method shifts every later vtable slot and calls the wrong
    /// function.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("CEF8198D-FF41-4265-99DB-54A40F975F89")]
    public interface IS42TMOBJ
    {
        /// <summary>
        /// No member has PreserveSig, so the runtime turns a failing HRESULT into a COMException.
        /// The int each method returns is the server's retval, not the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int Open([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrConnect, [MarshalAs(UnmanagedType.BStr)] ref string bstrType, [In] int nFlags, [In] [Out] ref int pTMVal);
        /// <summary>
        /// Create has the same signature as Open. A by-ref int is passed as a pointer to the
        /// caller's variable, so whatever the server writes there is in that variable once the call
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int Create([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrConnect, [MarshalAs(UnmanagedType.BStr)] ref string bstrType, [In] int nFlags, [In] [Out] ref int pTMVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        int Close([In] int nTMVal);
        /// <summary>
        /// bstrInfo is out, so nothing is sent for it. The BSTR the server returns is copied into a
        /// managed string and then released by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        int GetInfo([In] int nTMVal, int nFlags, [MarshalAs(UnmanagedType.BStr)] out string bstrInfo);
        /// <summary>
        /// bstrConnect is out only, while bstrType is sent in and read back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int MultiSelect([MarshalAs(UnmanagedType.BStr)] out string bstrConnect, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrType, [In] int nFlags);
        /// <summary>
        /// bstrFunction is passed by value, so the marshaler builds a temporary BSTR for the call,
        /// and nothing the server does to it reaches the caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        int IsSupported([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] string bstrFunction);
        /// <summary>
        /// The flag is declared int, not bool, so it crosses as a plain 32-bit value with no bool
        /// conversion, and the caller chooses the number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int SetContextSensitive([In] int nTMVal, int bIsContextSensitive);
        /// <summary>
        /// pbstrXML goes both ways: the caller's string is sent as a BSTR and then replaced by
        /// whatever BSTR the server leaves in the parameter, so keep a copy if the request text is
        /// still needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        int Update([In] int nTMVal, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        /// <summary>
        /// These ref strings carry no [In][Out] attributes, but ref parameters are marshaled in
        /// both directions by default, so the server can still change them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int SetUsed([In] int nTMVal, int nTransID, [MarshalAs(UnmanagedType.BStr)] ref string pbstrSourceLang, [MarshalAs(UnmanagedType.BStr)] ref string pbstrTargetLang, int nTargetLangIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        int Delete([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int SetPassword([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrPassword, int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        int IsPasswordEnabled([In] int nTMVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        int IsLanguageIndexed([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int DoRecordsExist([In] int nTMVal, [In] [MarshalAs(UnmanagedType.BStr)] ref string bstrSourceLang, [MarshalAs(UnmanagedType.BStr)] ref string bstrTargetLang);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int UseLanguage([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, int bIndexed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int ChangeLanguage([In] int nTMVal, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrFromLang, [MarshalAs(UnmanagedType.BStr)] ref string bstrToLang, [In] int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        int ConfigureUsers([In] int nTMVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        int UpdateUsers([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        int SetUser([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrUserName);
        /// <summary>
        /// bstrSourceLang is out but bstrTargetLang is ref. A target string must therefore be
        /// assigned before the call, while the source value is ignored on entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        int GetCurrentLanguages([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] out string bstrSourceLang, [MarshalAs(UnmanagedType.BStr)] ref string bstrTargetLang, [In] int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        int SetUserFont([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, [MarshalAs(UnmanagedType.BStr)] ref string bstrFont);
        /// <summary>
        /// bstrLang is sent in and bstrFont comes back as an out BSTR. The font text arrives
        /// separately from the int retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        int GetUserFont([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, [MarshalAs(UnmanagedType.BStr)] out string bstrFont);
        /// <summary>
        /// The Is... members return an int retval, not a bool, so callers get the server's raw
        /// number and must compare it as such.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        int IsOpen([In] int nTMVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        int IsEmpty([In] int nTMVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        int IsLatestVersion([In] int nTMVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        int CreateIndex([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        int DeleteIndex([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrLang, int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        int Find([In] int nTMVal, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        int GetTarget([In] int nTMVal, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        int Select([In] int nTMVal, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        int GetSelected([In] int nTMVal, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        int Configure([In] int nTMVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        int UpdateDefaults([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        int UpdateFields([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        int UpdateFilters([In] int nTMVal, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string bstrXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        int IsFilterActive([In] int nTMVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        int SetActiveFilter([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] ref string bstrFilterName, int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        int ClearActiveFilter([In] int nTMVal);
        /// <summary>
        /// Copy takes two ints where the other members take one. Both are positional, so call sites
        /// must pass nFromTMVal first and nToTMVal second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        int Copy([In] int nFromTMVal, int nToTMVal, int nFlags);
        /// <summary>
        /// GetLastError is declared void, so it has no retval. The message comes back through the
        /// out BSTR and the code through the ref int, which C# requires to be assigned before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void GetLastError([MarshalAs(UnmanagedType.BStr)] out string bstrError, ref int nErrCode);
        /// <summary>
        /// Compact takes no leading int, only two strings, and both are passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        int Compact([In] [MarshalAs(UnmanagedType.BStr)] ref string bstrCurrent, [MarshalAs(UnmanagedType.BStr)] ref string bstrCompact);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        int Empty([In] int nTMVal, int nFlags);
        /// <summary>
        /// Setup takes no arguments, and the retval is its only result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        int Setup();
        /// <summary>
        /// The DispIds jump from 43 to 46 here. Late-bound callers address members by these
        /// numbers, so they must stay equal to the server's and not be renumbered; vtable callers
        /// go by declaration position instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        int ConvertToLatestVersion([In] int nTMVal, int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        int ConvertToEarlierVersion([In] int nTMVal, int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        int HasRequiredAccess([In] int nTMVal, int nRequiredAccess);
        /// <summary>
        /// Unlike CreateIndex, both language strings here are passed by value, so they are sent in
        /// only and no change made by the server is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        int CreateDirectionalIndex([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] string bstrSourceLang, [MarshalAs(UnmanagedType.BStr)] string bstrTargetLang, int nFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        int DeleteDirectionalIndex([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] string bstrSourceLang, [MarshalAs(UnmanagedType.BStr)] string bstrTargetLang, int nFlags);
        /// <summary>
        /// bstrConnection is out and bstrType is ref, so a type string is sent in and may come back
        /// changed along with the connection text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        int GetConnectionString([In] int nTMVal, [MarshalAs(UnmanagedType.BStr)] out string bstrConnection, [MarshalAs(UnmanagedType.BStr)] ref string bstrType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        int Repair([In] int nTMVal);
        /// <summary>
        /// bAllowDuplicates, like bIsContextSensitive and bIndexed, is declared int, so callers
        /// pass a number and no bool conversion happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        int SetAllowDuplicates([In] int nTMVal, int bAllowDuplicates);
    }
}
