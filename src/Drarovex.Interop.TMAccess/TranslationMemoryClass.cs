/*
 * Declares the creatable COM class behind TranslationMemory. Calling new TranslationMemoryClass()
 * asks COM for the object registered under this Guid, and each extern method forwards to that
 * object. The class repeats the six ITranslationMemory members with the same DispIds and defaults.
 * It adds SetParameters and GetParameters, which have no DispId and are not members of
 * ITranslationMemory, so callers reach them through the class type. ClassInterfaceType.None means
 * no class interface is generated.
 */
#pragma warning disable 1591

namespace Drarovex.Interop.TMAccess {
    /// <summary>CoClass: TranslationMemoryClass.</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("D38B9743-BE66-47BC-8BF5-88A1460E3C7C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class TranslationMemoryClass : ITranslationMemory, TranslationMemory, IRunStatus {
        
        /// <summary>
        /// The virtual extern member has InternalCall and no managed body, so the runtime passes
        /// the call to the COM object. If nothing is registered for the class Guid, construction
        /// throws a COMException before any member can run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Open(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Location, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string UserId, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    tmaTmAccessMode Mode, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.OptionalAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Password, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int TargetLocale = 0);
        
        /// <summary>
        /// Close takes no arguments, and late-bound callers reach it by DispId 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Close();
        
        /// <summary>
        /// The TargetLocale default of 0 matches ITranslationMemory. Each default is compiled into
        /// call sites separately, so a change must be made in both places.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void SaveTtxTranslationUnit(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    ITuElement pInput, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    IFrontMatterElement pUserSettings, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int TargetLocale = 0);
        
        /// <summary>
        /// Through a TranslationMemoryClass variable, omitted arguments take these values. For
        /// example, SearchTtxTranslationUnit(tu, settings, 85) sends MinScore 85 and MaxHits 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SearchResult SearchTtxTranslationUnit(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    ITuElement pInput, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    IFrontMatterElement pUserSettings, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MinScore = 70, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MaxHits = 20);
        
        /// <summary>
        /// The searchString goes over as a BSTR. If the 70 and 20 defaults here ever differ from
        /// the interface's, calls through the class and through the interface would send different
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SearchResult ConcordanceSearch(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string searchString, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MinScore = 70, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MaxHits = 20);
        
        /// <summary>
        /// As with the other searches, the result comes back as a SearchResult interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SearchResult SearchTxtOnly(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Input, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MinScore = 70, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MaxHits = 20);
        
        /// <summary>
        /// With no DispId, this has no number for late binding, and all four ints are passed by
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParameters(
                    [System.Runtime.InteropServices.InAttribute()] 
                    int pVal1, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int pVal2, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int pVal3, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int pVal4);
        
        /// <summary>
        /// The four values come back through out parameters, so the caller needs no initial values
        /// and can read all four after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameters(
                    out int pVal1, 
                    out int pVal2, 
                    out int pVal3, 
                    out int pVal4);
    }
}
#pragma warning restore 1591
