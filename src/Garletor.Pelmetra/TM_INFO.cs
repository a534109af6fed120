/*
 * Lays out a record for COM interop in declared field order, with its three strings marshalled as
 * BSTRs.
 */
namespace Garletor.Pelmetra
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pack=8 lets dPercentage sit on its natural 8-byte boundary, so its offset depends on this
    /// value matching the unmanaged declaration.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct TM_INFO
    {
        
        public int nStructVer;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrTM;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrType;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrFilter;
        
        public double dPercentage;
        
        public int nFilterPenalty;
        
        public int nDefaultPenalty;
    }
}
