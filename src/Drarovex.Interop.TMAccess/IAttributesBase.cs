namespace Drarovex.Interop.TMAccess {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Abstract interface for all DOM node object types that can be attributed
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("ac05b7fe-6eca-484f-9e7a-b409f23ef5a2")]
    public interface IAttributesBase {
        
        /// <summary>
        /// The underlying DomAttributes implementation. This allows consumers to add an implementation that is better suited, for example its container aware, etc.
        /// </summary>
        [DispId(100)]
        global::Drarovex.Interop.TMAccess.NamedNodeMap DomAttributes {
            // The getter and setter share DispId 100 as a property get and put pair. Changing the
            // id on one side alone breaks that pairing.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // Assigning replaces the map the engine uses for this node's attributes. The value is
            // passed as a COM interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
