namespace Drarovex.Interop.TMAccess {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Wraps access to a Drarovex Attribute object
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("431c472c-e98e-4ca7-bca6-7149531e31ad")]
    public interface IAttribute {
        
        /// <summary>
        /// Wraps the Rename member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Rename([In] [MarshalAs(UnmanagedType.BStr)] string NewAttributeName);
        
        /// <summary>
        /// Wraps the AddValue member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void AddValue([In] [MarshalAs(UnmanagedType.BStr)] string ValueName);
        
        /// <summary>
        /// Wraps the RenameValue member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void RenameValue([In] [MarshalAs(UnmanagedType.BStr)] string ValueName, [In] [MarshalAs(UnmanagedType.BStr)] string NewValueName);
    }
}
