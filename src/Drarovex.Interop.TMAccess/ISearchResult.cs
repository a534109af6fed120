/*
 * Hidden COM dual interface whose single method, FindTerms, runs a term lookup between a source
 * index and a target index, with a tmfsTIPMultiTermVersion value choosing which variant to use.
 */
using System;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// ISearchResult Interface
    /// </summary>
    [ComImport, Guid("9096EBAD-CF48-41AB-B9BC-868E0BA57F6F"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ISearchResult
    {
        /// <summary>
        /// C# callers that leave off trailing arguments get these defaults compiled into the call:
        /// MinMatch 70, SearchDepth 20, and empty BSTRs for Server, TermbaseLocation, UserId and
        /// Password.
        /// </summary>
        [DispId(4)]
        void FindTerms(
            [In] tmfsTIPMultiTermVersion Tip, 
            [In, MarshalAs(UnmanagedType.BStr)] string SourceIndex, 
            [In, MarshalAs(UnmanagedType.BStr)] string TargetIndex, 
            [In, MarshalAs(UnmanagedType.BStr)] string Server = "", 
            [In] int MinMatch = 70, 
            [In] int SearchDepth = 20, 
            [In, MarshalAs(UnmanagedType.BStr)] string TermbaseLocation = "", 
            [In, MarshalAs(UnmanagedType.BStr)] string UserId = "", 
            [In, MarshalAs(UnmanagedType.BStr)] string Password = "");
    }
}
