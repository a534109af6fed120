/*
 * Describes a bulk extraction request and its counts as a COM record. Fields are in declared order
 * with 4-byte packing and BSTR strings, so the layout must track the unmanaged struct exactly.
 */
namespace Garletor.Pelmetra
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TOPX_DOWNLOAD_INFO
    {
        
        public int nStructVer;
        
        public int nRecordsToExtract;
        
        public int nRecordsReturned;
        
        public int nMinimumFrequency;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrFilename;
        
        /// <summary>
        /// Each language code string is followed directly by its int encoding field, for both
        /// source and target, so the two pairs share the same shape.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrSourceLC;
        
        public int nSourceEncoding;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrTargetLC;
        
        public int nTargetEncoding;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrDBName;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrDBType;
    }
}
