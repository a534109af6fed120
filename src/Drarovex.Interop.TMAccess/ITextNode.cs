using System;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Represents a TEXT node (terminal node) of a tree of tag nodes on a tagged document.
    /// </summary>
    [ComImport]
    [Guid("E1099BA9-9365-11D5-88E9-00B0D0777F8B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITextNode : IDrarovexTagNode
    {
        /// <summary>
        /// The underlying DOM node.
        /// </summary>
        [DispId(1000)]
        new Node DomNode{[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// Type of node, always TEXT for a text node.
        /// </summary>
        [DispId(1001)]
        new ttNodeType Type{get;}

        /// <summary>
        /// The parent of the text node.
        /// </summary>
        [DispId(1002)]
        new IDrarovexTagNode Parent{[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// A text node is a terminal node of the tag tree, so this collection is expected to hold
        /// no nodes. The member stays declared with its DispId so the dual vtable and dispatch
        /// layout keep matching the base IDrarovexTagNode interface; removing or reordering any
        /// "new" member here would shift the slots that late- and early-bound clients call.
        /// </summary>
        [DispId(1003)]
        new IDrarovexTagNodeList Children{[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// The document the text node belongs to.
        /// </summary>
        [DispId(1004)]
        new IDrarovexTagDocument Document{[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// The actual text of the node.
        /// </summary>
        [DispId(1005)]
        new string Text{[return: MarshalAs(UnmanagedType.BStr)] get;}

        /// <summary>
        /// Returns the number of preceding siblings of the text node.
        /// </summary>
        [DispId(1006)]
        new int SiblingsBefore{get;}

        /// <summary>
        /// Returns the last childnode or null if there is no child.
        /// </summary>
        [DispId(1007)]
        new IDrarovexTagNode lastChild{[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// Returns the first childnode or null if there is no child.
        /// </summary>
        [DispId(1008)]
        new IDrarovexTagNode firstChild{[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// Start paragraph of this node.
        /// </summary>
        /// <seealso cref="ITextNode.StartOffset"/>
        [DispId(1030)]
        int StartParagraph{get;}

        /// <summary>
        /// Character start position within the StartParagraph.
        /// </summary>
        /// <seealso cref="ITextNode.StartParagraph"/>
        [DispId(1031)]
        int StartOffset{get;}

        /// <summary>
        /// End paragraph of this node.
        /// </summary>
        /// <seealso cref="ITextNode.EndOffset"/>
        [DispId(1032)]
        int EndParagraph{get;}

        /// <summary>
        /// Character end position within the EndParagraph.
        /// </summary>
        /// <seealso cref="ITextNode.EndParagraph"/>
        [DispId(1033)]
        int EndOffset{get;}

        /// <summary>
        /// Remove the text node from the tree.
        /// </summary>
        [DispId(1011)]
        new void RemoveFromParent();

        /// <summary>
        /// Wrap the text node with another node that will become the new parent node.
        /// </summary>
        [DispId(1012)]
        new void WrapWithNode([In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Wrapper);

        /// <summary>
        /// Move all children of the node to the parent, then remove the node.
        /// </summary>
        [DispId(1013)]
        new void UnwrapChildren();

        /// <summary>
        /// Test if the node is parent, grand-parent etc. of a node passed in as an argument.
        /// </summary>
        [DispId(1014)]
        new bool IsAncestorOf([In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode PotentialChild);

        /// <summary>
        /// Find all nodes of a specified <see cref="ttNodeType"/>.
        /// </summary>
        [DispId(1015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDrarovexTagNodeList GetNodesByType([In] ttNodeType Type);

        /// <summary>
        /// Test if the text node is the same as another passed in as a parameter.
        /// </summary>
        [DispId(1016)]
        new bool IsSameAs([In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Other);

        /// <summary>
        /// The underlying text object of the text node.
        /// </summary>
        [DispId(1)]
        Text DomText{[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// Split the text node and create a new following node with the given number of characters
        /// on the left.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITextNode Split([In] int CharactersToTheLeft);

        /// <summary>
        /// Set the text contents of the node.
        /// </summary>
        [DispId(11)]
        void SetText([In, MarshalAs(UnmanagedType.BStr)] string Text);
    }
}
