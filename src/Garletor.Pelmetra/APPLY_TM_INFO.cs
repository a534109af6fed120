namespace Garletor.Pelmetra
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Laid out as SEG_INFO is. Only the field that every engine struct in the sources opens with
    /// is declared; no file gives the others.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct APPLY_TM_INFO
    {
        
        /// <summary>
        /// Struct version.
        /// </summary>
        public int nStructVer;
    }
}
