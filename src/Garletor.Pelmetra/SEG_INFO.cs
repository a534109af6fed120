/*
 * Carries one segment's data across COM interop. Sequential layout with 4-byte packing fixes each
 * field's offset, so reordering or retyping any field breaks the unmanaged side. Strings travel as
 * BSTRs, and the fields whose names start with b hold their values as 32-bit integers.
 */
namespace Garletor.Pelmetra
{
    using System;
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct SEG_INFO
    {
        
        public int nStructVer;
        
        public int nID;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrSource;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrTranslation;
        
        public int nScore;
        
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string bstrContext;
        
        public int bLocked;
        
        public int bConfirmed;
        
        public int bAutopropagated;
        
        public int bMachineTranslated;
        
        public int nWordCount;
        
        public int nAltWordCount;

        /// <summary>
        /// Marshalled as a SAFEARRAY of VT_RECORD elements whose record type is COMMENT_INFO, so
        /// every element placed in this array must be of that type.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(COMMENT_INFO))]
        public System.Array pCommentArray;
        
        public int bFormatPaintRequired;
        
        public int bFormatPaintIgnored;
        
        public int nTMScore;
    }
}
