namespace Drarovex.Interop.TMAccess {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Wraps access to a Drarovex EntityReference object
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("548309ee-1d8b-4277-b0ad-6e4721c34503")]
    public interface EntityReference : Node {
        
        /// <summary>
        /// Wraps the nodeName member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(1)]
        string nodeName {
            // Every member of Node is declared again here because a COM-imported interface's
            // vtable holds only the members it declares itself. Declaration order must follow the
            // type library's slot order, and each DispId must match it. Reordering or dropping a
            // member sends calls to the wrong slot.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Wraps the nodeValue member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(2)]
        string nodeValue {
            // The engine returns a BSTR, which the marshaller copies into a .NET string and then
            // frees.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The getter and setter share DispId 2. COM tells them apart as property get and put,
            // so both must keep the same id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Wraps the nodeType member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(3)]
        global::Drarovex.Interop.TMAccess.domNodeType nodeType {
            // The enum crosses as its underlying integer, so a value the engine sends that
            // domNodeType does not name still arrives, just unnamed.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
        }
        
        /// <summary>
        /// Wraps the parentNode member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(4)]
        global::Drarovex.Interop.TMAccess.Node parentNode {
            // Interface marshalling hands back a runtime-callable wrapper around the engine's
            // node, not a managed copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Wraps the childNodes member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(5)]
        global::Drarovex.Interop.TMAccess.NodeList childNodes {
            // Each read is a separate COM call, so keep the returned NodeList in a local rather
            // than reading the property on every loop step.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Wraps the firstChild member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(6)]
        global::Drarovex.Interop.TMAccess.Node firstChild {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Wraps the lastChild member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(7)]
        global::Drarovex.Interop.TMAccess.Node lastChild {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Wraps the previousSibling member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(8)]
        global::Drarovex.Interop.TMAccess.Node previousSibling {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Wraps the nextSibling member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(9)]
        global::Drarovex.Interop.TMAccess.Node nextSibling {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Wraps the Attributes member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(10)]
        global::Drarovex.Interop.TMAccess.NamedNodeMap Attributes {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Wraps the ownerDocument member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(11)]
        global::Drarovex.Interop.TMAccess.Document ownerDocument {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Wraps the insertBefore member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        global::Drarovex.Interop.TMAccess.Node insertBefore([In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.Node newChild, [In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.Node refChild);
        
        /// <summary>
        /// Wraps the replaceChild member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        global::Drarovex.Interop.TMAccess.Node replaceChild([In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.Node newChild, [In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.Node oldChild);
        
        /// <summary>
        /// Wraps the removeChild member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        global::Drarovex.Interop.TMAccess.Node removeChild([In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.Node child);
        
        /// <summary>
        /// Wraps the appendChild member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        global::Drarovex.Interop.TMAccess.Node appendChild([In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.Node newChild);
        
        /// <summary>
        /// Wraps the hasChildNodes member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        bool hasChildNodes();
        
        /// <summary>
        /// Wraps the cloneNode member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        global::Drarovex.Interop.TMAccess.Node cloneNode([In] bool deep);
        
        /// <summary>
        /// Wraps the isSameNode member function of Drarovex TMAccess library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        bool isSameNode([In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.Node Other);
        
        /// <summary>
        /// Wraps the indexInParent member function of Drarovex TMAccess library.
        /// </summary>
        [DispId(21)]
        int indexInParent {
            // This property is read-only, so a node is moved through insertBefore, removeChild or
            // appendChild. DispId 21 follows 20 on isSameNode with 18 and 19 not declared; the ids
            // must match the engine's rather than run in sequence.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(21)]
            get;
        }
    }
}
