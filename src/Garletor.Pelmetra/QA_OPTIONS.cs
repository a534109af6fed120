/*
 * Mirrors a native options struct field by field with 4-byte packing, so field order and types
 * must match the native side exactly. Each b-prefixed field is a 4-byte int rather than a bool.
 */
namespace Garletor.Pelmetra {
    using System.Runtime.InteropServices;
    
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=4)]
    public struct QA_OPTIONS {
        
        public int nPerc;
        
        public int bEmpty;
        
        public int bForgotten;
        
        public int bPartial;
        
        public int bInconsistency;
        
        public int bContext;
        
        public int bCorrupt;
        
        public int bTranslated;
        
        public int bHundredPerc;
        
        public int bFuzzy;
        
        public int bMachine;
        
        public int bUntranslated;
        
        public int bLogHits;
        
        public int bLogMisses;
        
        public int bLogSource;
        
        public int bLogTrans;
        
        public int bHalt;
        
        public int bPunctuation;
        
        /// <summary>
        /// Marshaled as a BSTR pointer, so it takes pointer size in the layout between the ints
        /// around it.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string bstrText;
        
        public int bFormatPaintingRequired;
        
        public int bDeletedFormatting;
        
        public System.Array pRegExSrc;
        
        public System.Array pRegExTgt;
        
        public System.Array pTBArray;
    }
}
