/*
 * Describes one find-or-replace request as a COM-compatible record. Fields are laid out in
 * declared order with 4-byte packing, and the three strings are marshalled as BSTRs, so field
 * order and types must match the unmanaged struct.
 */
namespace Garletor.Pelmetra
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct SEARCH_REPLACE_INFO
    {
        
        public int bWholeWord;
        
        public int bMatchCase;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrFind;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrReplace;
        
        public int nOperation;
        
        public int nSearchLocation;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrLogFile;
    }
}
