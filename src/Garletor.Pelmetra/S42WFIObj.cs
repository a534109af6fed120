/*
 * Declares the managed view of a COM object's dual interface so .NET code can call the object
 * through the runtime's COM interop, plus a coclass interface that lets callers create it with new
 * and subscribe to its events. Each declared method maps to one native method in declaration
 * order. Because none of them uses PreserveSig, the runtime turns a failing native HRESULT into a
 * COMException and hands back the native retval as the int result. Nothing here holds state;
 * anything kept between calls lives inside the COM object.
 */
namespace Garletor.Pelmetra {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport makes the runtime supply every method body by calling into the COM object, so
    /// declaration order is vtable order. With the dual layout, slots 0 to 2 are IUnknown and 3 to
    /// 6 are IDispatch, which puts OpenOTF in slot 7 and SaveOTF in slot 8. Inserting, removing or
    /// reordering a method shifts every later slot, and early-bound calls then reach the wrong
    /// native method. The Guid is the interface ID used in QueryInterface.
    /// </summary>
    [ComImport()]
    [Guid("F56C119B-6173-4CA6-AA06-92BB75B99A18")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IS42WFIObj {
        
        /// <summary>
        /// DispId gives the member number that late-bound IDispatch callers use; the ids run 1 to
        /// 65 in declaration order and must match the type library. InternalCall marks a method
        /// with no managed body. bstrFilename is marked [In], so it is sent but never copied back.
        /// bstrTargetLang is a plain ref BSTR, so whatever the object leaves there replaces the
        /// caller's string after the call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OpenOTF([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename, 
                        [MarshalAs(UnmanagedType.BStr)] ref string bstrTargetLang);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SaveOTF([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// The split is the same as in OpenOTF: only bstrFilename is in-only, while bstrTargetLang
        /// and bstrSegRules are both copied back to the caller after the call.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OpenOTFEx([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename, 
                        [MarshalAs(UnmanagedType.BStr)] ref string bstrTargetLang, 
                        [MarshalAs(UnmanagedType.BStr)] ref string bstrSegRules);
        
        /// <summary>
        /// The four colour values are passed by value as 32-bit ints; nothing on this side limits
        /// their range.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SaveHighlightOTF([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename, 
                        int nColourUntran, 
                        int nColourFuzzy, 
                        int nColour100, 
                        int nColourTran);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int NewITD([In()] ref DOC_INFO pDocumentInfo);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OpenITD([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SaveITD([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CopySource();
        
        /// <summary>
        /// [In, Out] makes the marshaller send the caller's SEG_INFO and copy the object's version
        /// back into the same variable, so fields the object fills during the add are visible
        /// afterwards.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddSegment([In()] [Out()] ref SEG_INFO pSegmentInfo);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SwitchLanguage([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrTargetLang);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SwitchCodePage([In()] int nTargetCodePage);
        
        /// <summary>
        /// Because the parameter is out, the caller supplies no initial DOC_INFO; the runtime
        /// builds the struct from what the object writes.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetDocumentInfoEx(out DOC_INFO pDocumentInfo);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSegmentInfoEx([In()] int nID, out SEG_INFO pSegmentInfo);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UpdateSegmentEx([In()] ref SEG_INFO pSegmentInfo);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSegmentCount(out int nSegments);
        
        /// <summary>
        /// Only plUntranslated is out. The other three counts are ref, so the caller must assign
        /// them before the call, their starting values reach the object, and the object's values
        /// come back through them.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetStatistics(out int plUntranslated, 
                        ref int plFuzzyMatched, 
                        ref int pl100Matched, 
                        ref int plTranslated);
        
        /// <summary>
        /// bstrTM is in-only, but bstrType has no [In] and is copied back after the call;
        /// dPercentage is passed by value as a double.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ApplyTM([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrTM, 
                        [MarshalAs(UnmanagedType.BStr)] ref string bstrType, 
                        double dPercentage);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OpenSKL([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// Both results are outputs. The object allocates the BSTR, and the runtime turns it into a
        /// managed string and frees the native copy. pbMustDelete comes back as a plain int, not a
        /// bool, so testing it is the caller's job.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindSKLFile([MarshalAs(UnmanagedType.BStr)] out string bstrFilename, 
                        out int pbMustDelete);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetMergeDetails([MarshalAs(UnmanagedType.BStr)] out string bstrExtension, 
                        [MarshalAs(UnmanagedType.BStr)] out string bstrProgID, 
                        [MarshalAs(UnmanagedType.BStr)] out string bstrEnc);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Analyse([In()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrParamFile);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ExportFOU([In()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrFilename, 
                        out int nFOUExported);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ExportCSV([In()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrFilename, 
                        out int nFilesExported);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int StopAnalysis([In()] int nFlags);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ExportTopXFOU([In()] ref TOPX_DOWNLOAD_INFO pTopXInfo);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OpenTTX([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SaveTTX([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename);
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int HarvestTranslation([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLanguageCount();
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLanguage([In()] int nLangIndex, out LANG_INFO pLangInfo);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCodePageCount();
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCodePage([In()] int nCPIndex, out CP_INFO pCodePageInfo);
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetActiveSegRules([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrSegRules);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLastError([MarshalAs(UnmanagedType.BStr)] out string bstrDescription);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ApplyTMEx([In()] ref APPLY_TM_INFO pTMInfo);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SearchReplace([In()] ref SEARCH_REPLACE_INFO pReplaceInfo);
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GlobalSearchReplace();
        
        /// <summary>
        /// This method is declared void, so the native method has no retval; only a failing
        /// HRESULT, raised as an exception, signals a problem.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TerminologyQACheck();
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AutoPropagateSegment([In()] ref AUTOPROPAGATE_INFO pAutoPropagateInfo);
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CreateSubDocument(int nFromSeg, 
                        int nToSeg, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrSubDoc);
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int HarvestSubDocument([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrSubDoc);
        
        /// <summary>
        /// ComAliasName records the type library's alias for the enum; the SegSplitType value
        /// travels as its underlying integer, followed by nCount and the in-only folder BSTR.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SplitDocument(
            [ComAliasName("Garletor.Pelmetra.SegSplitType")] SegSplitType nMethod, 
            int nCount, 
            [In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrSubDocsFolder);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MergeDocument([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrSubDocsFolder);
        
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QACheck([In()] int bTermbase);
        
        /// <summary>
        /// Unlike its neighbours, this method returns its status through the ref int retval rather
        /// than as the method result. Because ref sends the value in, the caller must assign retval
        /// first, then read the object's value from it.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateDocumentInfo(ref DOC_INFO pDocInfo, ref int retval);
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SaveSourceOTF([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// bstrITD and bstrLog are by-value BSTRs, so the object receives the string itself rather
        /// than a pointer to a caller's variable; QA_OPTIONS is passed by reference.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int WFQACheck([In()] [MarshalAs(UnmanagedType.BStr)] string bstrITD, 
                        [In()] ref QA_OPTIONS pOptions, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLog);
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Apply([In()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrParamFile);
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ExportApplyCSV([In()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrFilename, 
                        out int nFilesExported);
        
        /// <summary>
        /// pbstrXML is ref but marked [In], so a string the object writes through it is not copied
        /// into the caller's variable. SetProjectTracking, declared below, takes its XML by value
        /// instead.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetProjectTracking([In()] [MarshalAs(UnmanagedType.BStr)] ref string pbstrXML);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetProjectTracking([In()] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SwitchSourceLanguage([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrSourceLang);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CommentReport();
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ApplyTranslationMemory([In()] ref TM_INFO pTMInfo);
        
        /// <summary>
        /// The filename is in-only and the XML comes back as an out BSTR, so the caller passes
        /// nothing in for bstrXML.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetDocumentInfoXml(
            [In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename, 
            [MarshalAs(UnmanagedType.BStr)] out string bstrXML);
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetDocumentInfoXml(
            [In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrFilename, 
            [In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrXML);
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSegmentInfoXml(
            [In()] int nID, 
            [MarshalAs(UnmanagedType.BStr)] out string bstrXML);
        
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetSegmentInfoXml(
            [In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrXML);
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int StartProjectTmx([In()] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
        
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int EndProjectTmx();
        
        /// <summary>
        /// [In, Out] on the ref BSTR sends the caller's XML, then replaces the caller's string with
        /// whatever the object left in it.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddSegmentXml([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] 
                        ref string bstrXML);
        
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int NewItdXml([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrXML);
        
        /// <summary>
        /// This setter and SetDefaultSegInfoVersion take a plain int and return nothing, so a
        /// failing HRESULT raised as an exception is their only failure signal.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNoSafeArrayMarshalling([In()] int suppressSafeArrayMarshalling);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultSegInfoVersion([In()] int segInfoVersion);
        
        /// <summary>
        /// bstrLog is in-only, so the object cannot change the caller's string through it.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteDebugLog([In()] [MarshalAs(UnmanagedType.BStr)] ref string bstrLog);
    }
    
    /// <summary>
    /// The coclass interface: it takes IS42WFIObj's Guid, and CoClass lets code write new S42WFIObj()
    /// to create S42WFIObjClass.
    /// </summary>
    [ComImport()]
    [Guid("F56C119B-6173-4CA6-AA06-92BB75B99A18")]
    [CoClass(typeof(S42WFIObjClass))]
    public interface S42WFIObj : IS42WFIObj, _IS42WFIObjEvents_Event {
    }
}
