#pragma warning disable 1591

namespace Drarovex.Interop.TMAccess {
    
    /// <summary>Interface: ITranslationMemory. The members that TranslationMemoryClass defines.</summary>
    public interface ITranslationMemory {
        
        /// <summary>
        /// Location and UserId go over as BSTRs and Mode as its enum value. Because of the Optional
        /// attribute on a string, an omitted Password arrives as null, and an omitted TargetLocale
        /// arrives as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Open(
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
        /// InternalCall marks a member with no managed body, so the runtime carries out the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Close();
        
        /// <summary>
        /// This member has DispId 8 but is declared before Search's DispId 7, since DispIds need
        /// not follow declaration order. Both element arguments cross as COM interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void SaveTtxTranslationUnit(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    ITuElement pInput, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                    IFrontMatterElement pUserSettings, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int TargetLocale = 0);
        
        /// <summary>
        /// Defaults come from the caller's static type. A call through ITranslationMemory compiles
        /// in these values, and a call through TranslationMemoryClass uses that class's values, so
        /// the two sets must stay equal. For example, SearchTtxTranslationUnit(tu, settings) sends
        /// MinScore 70 and MaxHits 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SearchResult SearchTtxTranslationUnit(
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
        /// The search takes a plain string rather than an element. For example,
        /// ConcordanceSearch("term", 80) sends MinScore 80 and the default MaxHits of 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SearchResult ConcordanceSearch(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string searchString, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MinScore = 70, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MaxHits = 20);
        
        /// <summary>
        /// This has the same shape as ConcordanceSearch but uses DispId 10, and a null Input is
        /// marshaled as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SearchResult SearchTxtOnly(
                    [System.Runtime.InteropServices.InAttribute()] 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Input, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MinScore = 70, 
                    [System.Runtime.InteropServices.InAttribute()] 
                    int MaxHits = 20);
    }
    
    /// <summary>CoClass interface: TranslationMemory. No file gives ITranslationMemory's Guid, so neither has one.</summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(TranslationMemoryClass))]
    public interface TranslationMemory : ITranslationMemory {
    }
}
#pragma warning restore 1591
