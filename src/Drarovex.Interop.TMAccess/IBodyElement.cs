namespace Drarovex.Interop.TMAccess {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Wraps access to a Drarovex BodyElement object
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("e1099bb2-9365-11d5-88e9-00b0d0777f8b")]
    public interface IBodyElement : IElementBase {
        
        /// <summary>
        /// Provides access to the value of property 'DomNode' in this body element
        /// </summary>
        [DispId(1000)]
        global::Drarovex.Interop.TMAccess.Node DomNode {
            // DispIds from 1000 up cover the tag-node members, 100 the DOM element, and 1 to 3 the
            // body-element members. The gaps belong to the engine and must stay. Declaration order
            // is vtable order, so keep every member where it is.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'Type' in this body element
        /// </summary>
        [DispId(1001)]
        ttNodeType Type {
            // The enum crosses as its integer value, so a value not named in ttNodeType can still
            // arrive.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1001)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'Parent' in this body element
        /// </summary>
        [DispId(1002)]
        global::Drarovex.Interop.TMAccess.IDrarovexTagNode Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1002)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'Children' in this body element
        /// </summary>
        [DispId(1003)]
        global::Drarovex.Interop.TMAccess.IDrarovexTagNodeList Children {
            // Children is fetched by a new COM call on each read, so keep it in a local when
            // looping.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1003)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'Document' in this body element
        /// </summary>
        [DispId(1004)]
        global::Drarovex.Interop.TMAccess.IDrarovexTagDocument Document {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'Text' in this body element
        /// </summary>
        [DispId(1005)]
        string Text {
            // This property is read-only, and each read returns a fresh string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'SiblingsBefore' in this body element
        /// </summary>
        [DispId(1006)]
        int SiblingsBefore {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1006)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'lastChild' in this body element
        /// </summary>
        [DispId(1007)]
        global::Drarovex.Interop.TMAccess.IDrarovexTagNode lastChild {
            // lastChild and firstChild sit after SiblingsBefore in the vtable, so do not move them
            // next to Children.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1007)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'firstChild' in this body element
        /// </summary>
        [DispId(1008)]
        global::Drarovex.Interop.TMAccess.IDrarovexTagNode firstChild {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1008)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'StartParagraph' in this body element
        /// </summary>
        [DispId(1030)]
        int StartParagraph {
            // StartParagraph goes with StartOffset, and EndParagraph with EndOffset; each pair
            // gives one end of the element's position in the text.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1030)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'StartOffset' in this body element
        /// </summary>
        [DispId(1031)]
        int StartOffset {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1031)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'EndParagraph' in this body element
        /// </summary>
        [DispId(1032)]
        int EndParagraph {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1032)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'EndOffset' in this body element
        /// </summary>
        [DispId(1033)]
        int EndOffset {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1033)]
            get;
        }
        
        /// <summary>
        /// Removes this node from its parent
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1011)]
        void RemoveFromParent();
        
        /// <summary>
        /// Wraps all of the content of this node with the given wrapper node
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1012)]
        void WrapWithNode([In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.IDrarovexTagNode Wrapper);
        
        /// <summary>
        /// Replaces all of the source node with its children
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1013)]
        void UnwrapChildren();
        
        /// <summary>
        /// Tells whether PotentialChild lies beneath this element in the tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1014)]
        bool IsAncestorOf([In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.IDrarovexTagNode PotentialChild);
        
        /// <summary>
        /// Returns a list of descendant nodes filtered by the specified node type
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        global::Drarovex.Interop.TMAccess.IDrarovexTagNodeList GetNodesByType([In] ttNodeType Type);
        
        /// <summary>
        /// The engine decides node identity, so compare nodes with this rather than by .NET
        /// reference equality on the wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1016)]
        bool IsSameAs([In] [MarshalAs(UnmanagedType.Interface)] global::Drarovex.Interop.TMAccess.IDrarovexTagNode Other);
        
        /// <summary>
        /// Provides DOM access to this body element
        /// </summary>
        [DispId(100)]
        global::Drarovex.Interop.TMAccess.Element DomElement {
            // This is typed as Element, unlike DomNode, which is typed as Node.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'BodyType' in this body element
        /// </summary>
        [DispId(1)]
        ttBodyType BodyType {
            // BodyType uses ttBodyType and is separate from Type at DispId 1001, which uses
            // ttNodeType; the two enums are not interchangeable.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// Provides access to the value of property 'Raw' in this body element
        /// </summary>
        [DispId(3)]
        global::Drarovex.Interop.TMAccess.IRawElement Raw {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter shares DispId 3 with the getter, and COM tells them apart as property get
            // and put.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
