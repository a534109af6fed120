/*
 * Declares a creatable managed class for a native COM object whose methods take document, segment,
 * translation-memory and XML arguments and which raises progress, status and error events. Every
 * method and event is extern and marked InternalCall, so the class holds no managed fields or
 * code. Each call goes straight to the native object behind the COM class the Guid identifies.
 * Strings cross as BSTRs, and structs are copied in or out as their In and Out attributes say.
 * Whatever persists between calls lives in that native object, so one instance carries the state
 * of a sequence of related calls. Most methods return an int that the native side defines, while
 * out and ref parameters carry the real data such as counts, structs and XML. Six events reach
 * managed handlers through the event interface named in the class attributes.
 */
namespace Garletor.Pelmetra
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the COM class identifier, so constructing this class with new makes the runtime
    /// create the native object registered under it, and FCanCreate marks the class as creatable
    /// that way. ClassInterfaceType.None stops the runtime from generating a class interface, so
    /// the object is reached only through the interfaces listed after the class name. The
    /// ComSourceInterfaces string names the outgoing event interface. The attribute reads that
    /// string as a list separated by null characters, which is why it ends with them.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B60BADB9-CDA8-408D-B37C-C5BD997F1B8A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Garletor.Pelmetra._IS42WFIObjEvents\0\0")]
    public class S42WFIObjClass : IS42WFIObj, S42WFIObj, _IS42WFIObjEvents_Event
    {
        
        /// <summary>
        /// DispIds must match the native type library. Late-bound callers dispatch by these
        /// numbers, so renumbering or reordering sends calls to the wrong method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int OpenOTF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrTargetLang);
        
        /// <summary>
        /// The filename is marked [In] on a ref parameter, so any change the native side makes to
        /// the string is not copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int SaveOTF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// This is OpenOTF with segmentation rules added. The first two arguments have the same
        /// meaning as in OpenOTF.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int OpenOTFEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrTargetLang, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrSegRules);
        
        /// <summary>
        /// The four colour arguments are passed through as plain ints, one for each segment state.
        /// How they are interpreted is left to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int SaveHighlightOTF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename, int nColourUntran, int nColourFuzzy, int nColour100, int nColourTran);
        
        /// <summary>
        /// The DOC_INFO is [In] only, so nothing the native side writes into it is copied back to
        /// the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int NewITD([System.Runtime.InteropServices.In()] ref DOC_INFO pDocumentInfo);
        
        /// <summary>
        /// The filename goes to the native side as a BSTR. Because the parameter is ref, a C#
        /// caller must pass a string variable, not a literal or expression, for example string f =
        /// path; OpenITD(ref f); and f still holds path afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int OpenITD([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// Nothing runs in managed code before or after the forwarded call, so the int result is
        /// never checked here and the caller must inspect it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int SaveITD([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// Takes no arguments, so the only thing it can act on is state the native object already
        /// holds from earlier calls on this same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int CopySource();
        
        /// <summary>
        /// This is [In, Out], so values the native side sets in the SEG_INFO, such as nID, are
        /// copied back into the caller's struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int AddSegment([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref SEG_INFO pSegmentInfo);
        
        /// <summary>
        /// The target language string is forwarded without any validation in managed code, so a
        /// value the native side rejects shows up only in what the native call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int SwitchLanguage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrTargetLang);
        
        /// <summary>
        /// The code page is a plain 32-bit int passed by value, with no range check here.
        /// GetCodePageCount and GetCodePage return the CP_INFO entries the native side reports,
        /// which a caller can use to pick a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int SwitchCodePage([System.Runtime.InteropServices.In()] int nTargetCodePage);
        
        /// <summary>
        /// The struct is out only, so any values the caller put in it beforehand are not sent to
        /// the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int GetDocumentInfoEx(out DOC_INFO pDocumentInfo);
        
        /// <summary>
        /// nID selects the segment. This wrapper does not check the range; use GetSegmentCount to
        /// find the valid count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int GetSegmentInfoEx([System.Runtime.InteropServices.In()] int nID, out SEG_INFO pSegmentInfo);
        
        /// <summary>
        /// The SEG_INFO is [In] only, so changes the native side makes to the struct are not
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int UpdateSegmentEx([System.Runtime.InteropServices.In()] ref SEG_INFO pSegmentInfo);
        
        /// <summary>
        /// The count comes back through the out int, not the return value, which stays free for the
        /// status code. C# treats the out value as assigned after the call whatever the native side
        /// wrote, so check the int result before using the count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern int GetSegmentCount(out int nSegments);
        
        /// <summary>
        /// Only the first count is out. The other three are ref, so the caller must initialise
        /// them, and their initial values are also sent to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int GetStatistics(out int plUntranslated, ref int plFuzzyMatched, ref int pl100Matched, ref int plTranslated);
        
        /// <summary>
        /// dPercentage is a double. For the struct-based form with filters and penalties, see
        /// ApplyTMEx and ApplyTranslationMemory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int ApplyTM([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrTM, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrType, double dPercentage);
        
        /// <summary>
        /// The string FindSKLFile returns through its out parameter already sits in a variable, so
        /// it can be passed here by ref directly without first copying it into a new local.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int OpenSKL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// pbMustDelete is a 4-byte int flag returned together with the filename.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int FindSKLFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrFilename, out int pbMustDelete);
        
        /// <summary>
        /// All three strings are out BSTRs. The native side allocates them, and the marshaller
        /// turns them into managed strings and frees the BSTRs. Any of them comes back null if the
        /// native side leaves its pointer null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int GetMergeDetails([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrExtension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrProgID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrEnc);
        
        /// <summary>
        /// Analyse and Apply (DispId 48) have identical signatures, one [In] BSTR parameter-file
        /// path by ref. A late-bound caller that confuses 21 with 48 runs the other method with no
        /// type error, because the arguments fit both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int Analyse([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrParamFile);
        
        /// <summary>
        /// These export methods return the number of items written through their out counters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int ExportFOU([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrFilename, out int nFOUExported);
        
        /// <summary>
        /// Has the same shape as ExportFOU and ExportApplyCSV, a filename in and an int count out.
        /// Read the count together with the int result, since C# considers it assigned after any
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int ExportCSV([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrFilename, out int nFilesExported);
        
        /// <summary>
        /// nFlags is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int StopAnalysis([System.Runtime.InteropServices.In()] int nFlags);
        
        /// <summary>
        /// The TOPX_DOWNLOAD_INFO is [In] only, so fields the native side fills are not copied back
        /// into the managed struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int ExportTopXFOU([System.Runtime.InteropServices.In()] ref TOPX_DOWNLOAD_INFO pTopXInfo);
        
        /// <summary>
        /// Takes the same single [In] BSTR filename as OpenITD and OpenOTF. Nothing in managed code
        /// checks that the file exists or has a given extension, so any such check happens
        /// natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int OpenTTX([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// Mirrors OpenTTX in signature. The managed class is stateless, so what gets written
        /// depends only on the native object's state from earlier calls on this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int SaveTTX([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// Takes one [In] BSTR filename by ref like the open and save methods, so the caller's
        /// variable is left as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern int HarvestTranslation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// Unlike GetSegmentCount, this returns the count directly as the int result rather than
        /// through an out parameter, so there is no separate status value to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern int GetLanguageCount();
        
        /// <summary>
        /// Index-based lookup: the count comes from GetLanguageCount and the item from this method.
        /// The same pattern applies to GetCodePageCount and GetCodePage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern int GetLanguage([System.Runtime.InteropServices.In()] int nLangIndex, out LANG_INFO pLangInfo);
        
        /// <summary>
        /// Returns the count directly as the int result, like GetLanguageCount. A caller loops over
        /// GetCodePage with indexes derived from it, and every index is forwarded unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern int GetCodePageCount();
        
        /// <summary>
        /// nCPIndex is passed by value and marked [In]. [In] changes nothing for a by-value int,
        /// because value parameters only ever travel in. The CP_INFO arrives through the out
        /// struct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern int GetCodePage([System.Runtime.InteropServices.In()] int nCPIndex, out CP_INFO pCodePageInfo);
        
        /// <summary>
        /// The parameter has the same name and marshalling as the third argument of OpenOTFEx, but
        /// it is passed on its own. Being [In], it leaves the caller's variable unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int SetActiveSegRules([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrSegRules);
        
        /// <summary>
        /// The description comes back as a BSTR through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int GetLastError([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrDescription);
        
        /// <summary>
        /// The marshaller copies APPLY_TM_INFO to native memory by its declared layout, so the
        /// managed struct's field order and types must match the native definition exactly.
        /// Reordering or adding fields breaks this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern int ApplyTMEx([System.Runtime.InteropServices.In()] ref APPLY_TM_INFO pTMInfo);
        
        /// <summary>
        /// SEARCH_REPLACE_INFO crosses only into native memory for the duration of the call, and
        /// the only feedback the caller receives is the int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern int SearchReplace([System.Runtime.InteropServices.In()] ref SEARCH_REPLACE_INFO pReplaceInfo);
        
        /// <summary>
        /// Takes no arguments at all, so it can only act on whatever state the native object keeps
        /// from earlier calls on this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern int GlobalSearchReplace();
        
        /// <summary>
        /// This and the other void methods (QACheck, CommentReport) have no retval, so failure can
        /// surface only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void TerminologyQACheck();
        
        /// <summary>
        /// AUTOPROPAGATE_INFO is [In] only, so the int return value is the single result that
        /// reaches the caller from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int AutoPropagateSegment([System.Runtime.InteropServices.In()] ref AUTOPROPAGATE_INFO pAutoPropagateInfo);
        
        /// <summary>
        /// nFromSeg and nToSeg are passed to the native side as given. This wrapper does not check
        /// them against the segment count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int CreateSubDocument(int nFromSeg, int nToSeg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrSubDoc);
        
        /// <summary>
        /// The sub-document path has the same name and [In] BSTR form as CreateSubDocument's third
        /// argument, so the caller can pass the same variable to both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int HarvestSubDocument([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrSubDoc);
        
        /// <summary>
        /// nMethod is marshalled as its underlying int value. SegSplitType starts at 1, and no
        /// member has the value 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern int SplitDocument([System.Runtime.InteropServices.ComAliasName("Garletor.Pelmetra.SegSplitType")] SegSplitType nMethod, int nCount, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrSubDocsFolder);
        
        /// <summary>
        /// Takes a folder path with the same name and marshalling as SplitDocument's third
        /// argument, so the variable used there can be passed here unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern int MergeDocument([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrSubDocsFolder);
        
        /// <summary>
        /// bTermbase is a 4-byte int flag, not a .NET bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void QACheck([System.Runtime.InteropServices.In()] int bTermbase);
        
        /// <summary>
        /// This is void, with its result returned through a ref int. Unlike the other methods, the
        /// caller supplies the storage for the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void UpdateDocumentInfo(ref DOC_INFO pDocInfo, ref int retval);
        
        /// <summary>
        /// Has the same filename-only shape as SaveOTF. Late-bound callers tell the two apart only
        /// by DispId, 2 versus 46, and by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern int SaveSourceOTF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename);
        
        /// <summary>
        /// Here the strings are passed by value rather than by ref, unlike most methods in this
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern int WFQACheck([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrITD, [System.Runtime.InteropServices.In()] ref QA_OPTIONS pOptions, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLog);
        
        /// <summary>
        /// Shares the exact signature of Analyse. The parameter file is [In] only, so nothing the
        /// native side writes to it is copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern int Apply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrParamFile);
        
        /// <summary>
        /// As with ExportCSV, C# treats the count as assigned after the call whether or not the
        /// native side wrote it, so read it alongside the int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern int ExportApplyCSV([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrFilename, out int nFilesExported);
        
        /// <summary>
        /// pbstrXML is [In] ref, so XML produced by the native side is not copied back through this
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern int GetProjectTracking([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrXML);
        
        /// <summary>
        /// Passes its XML by value, unlike GetProjectTracking, so a literal or any expression can
        /// be passed directly without a variable, and it still travels as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern int SetProjectTracking([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
        
        /// <summary>
        /// Mirrors SwitchLanguage in shape, one [In] BSTR by ref. The two are distinguished only by
        /// name and by DispId, 52 versus 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern int SwitchSourceLanguage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrSourceLang);
        
        /// <summary>
        /// Nothing is passed in and nothing is returned, so whatever this call produces stays with
        /// the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void CommentReport();
        
        /// <summary>
        /// Takes TM_INFO rather than APPLY_TM_INFO. Each call marshals its own struct layout, so
        /// the two struct types cannot stand in for each other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern int ApplyTranslationMemory([System.Runtime.InteropServices.In()] ref TM_INFO pTMInfo);
        
        /// <summary>
        /// The filename goes in as an [In] BSTR and the XML comes back through a separate out BSTR.
        /// Unlike GetProjectTracking, the XML here does reach the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern int GetDocumentInfoXml([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrXML);
        
        /// <summary>
        /// Both strings are [In] ref, so neither the filename variable nor the XML variable changes
        /// after the call, and both must be variables, not literals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern int SetDocumentInfoXml([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrFilename, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrXML);
        
        /// <summary>
        /// Uses the same nID selector as GetSegmentInfoEx but returns an out BSTR instead of an out
        /// SEG_INFO. The ID is forwarded unchecked, just as it is there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern int GetSegmentInfoXml([System.Runtime.InteropServices.In()] int nID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrXML);
        
        /// <summary>
        /// Takes only the XML, with no separate nID argument, so any choice of segment must come
        /// from the XML string itself or from native state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern int SetSegmentInfoXml([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrXML);
        
        /// <summary>
        /// Takes its XML by value and matches EndProjectTmx, which takes nothing, by name. The
        /// managed class keeps no state, so nothing here makes the caller invoke the two in order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern int StartProjectTmx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
        
        /// <summary>
        /// Has no arguments and returns an int. A call without a preceding StartProjectTmx is
        /// handled, or not, by the native object alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern int EndProjectTmx();
        
        /// <summary>
        /// This is [In, Out], so the XML string the native side rewrites replaces the caller's
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern int AddSegmentXml([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrXML);
        
        /// <summary>
        /// Unlike AddSegmentXml, the XML here is [In] only, so nothing the native side writes to it
        /// comes back to the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern int NewItdXml([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrXML);
        
        /// <summary>
        /// The int flag controls whether the native side marshals SAFEARRAYs. It matters for
        /// SEG_INFO.pCommentArray.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern void SetNoSafeArrayMarshalling([System.Runtime.InteropServices.In()] int suppressSafeArrayMarshalling);
        
        /// <summary>
        /// This sets the default version for SEG_INFO; compare SEG_INFO.nStructVer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern void SetDefaultSegInfoVersion([System.Runtime.InteropServices.In()] int segInfoVersion);
        
        /// <summary>
        /// Void and [In] only: the log text goes to the native side and nothing comes back, not
        /// even a status int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern void WriteDebugLog([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrLog);
        
        /// <summary>
        /// Like the methods, the events are extern, so their add and remove accessors are not
        /// backed by a managed delegate field. Subscribing goes through the _IS42WFIObjEvents_Event
        /// interface the class implements.
        /// </summary>
        public virtual extern event _IS42WFIObjEvents_ProgressChangedEventEventHandler ProgressChangedEvent;
        
        /// <summary>
        /// Each event has its own delegate type, so a handler written for one event cannot be
        /// attached to another even if the parameters look alike.
        /// </summary>
        public virtual extern event _IS42WFIObjEvents_StatusTextEventEventHandler StatusTextEvent;
        
        /// <summary>
        /// Until a handler is added to an event, nothing on the managed side is subscribed to
        /// receive it, so subscribe before any call whose progress matters.
        /// </summary>
        public virtual extern event _IS42WFIObjEvents_ProgressSetRangeEventEventHandler ProgressSetRangeEvent;
        
        /// <summary>
        /// Removing a handler with -= needs the same delegate instance or an equal one. Otherwise
        /// the handler stays attached and keeps its target object alive.
        /// </summary>
        public virtual extern event _IS42WFIObjEvents_StartOldFileEventEventHandler StartOldFileEvent;
        
        /// <summary>
        /// A handler added after an event has been raised does not receive that earlier event, so
        /// attach handlers before starting the call whose file events are wanted.
        /// </summary>
        public virtual extern event _IS42WFIObjEvents_StartNewFileEventEventHandler StartNewFileEvent;
        
        /// <summary>
        /// ErrorEvent is the last of the six events and follows the same extern add and remove
        /// pattern as the others, with its own delegate type.
        /// </summary>
        public virtual extern event _IS42WFIObjEvents_ErrorEventEventHandler ErrorEvent;
    }
}
