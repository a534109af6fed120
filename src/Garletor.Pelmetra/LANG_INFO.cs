/*
 * Mirrors a native struct field by field with 4-byte packing, and its two strings travel as BSTR
 * pointers.
 */
namespace Garletor.Pelmetra {
    using System.Runtime.InteropServices;
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct LANG_INFO {
        
        public int nStructVer;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrDescription;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrCode;
        
        public int nCodePage;
        
        public int nLCID;
    }
}
