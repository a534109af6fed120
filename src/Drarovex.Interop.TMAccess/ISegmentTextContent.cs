/*
 * Describes a segment text node to .NET through a COM dual interface built on IElementBase. The
 * node members under DispIds 1000–1033 cover the underlying DOM node, its type, its parent,
 * children and document, its text, and its position. Tree edits include removing, wrapping and
 * unwrapping. Creation methods under DispIds 80–93 insert text, ut and df nodes before a reference
 * node or apply formatting across a range of children. Early-bound calls use vtable slots that
 * follow declaration order, so members must not be reordered.
 */
using System;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// ISegmentTextContent Interface
    /// </summary>
    [ComImport, Guid("E1099BAA-9365-11D5-88E9-00B0D0777F8B"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISegmentTextContent : IElementBase
    {
        /// <summary>
        /// Returns the raw DOM Node behind this wrapper, while DomElement under DispId 100 returns
        /// the same content typed as an Element.
        /// </summary>
        [DispId(1000)]
        Node DomNode { [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1001)]
        ttNodeType Type { [DispId(1001)] get; }

        [DispId(1002)]
        IDrarovexTagNode Parent { [DispId(1002)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1003)]
        IDrarovexTagNodeList Children { [DispId(1003)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1004)]
        IDrarovexTagDocument Document { [DispId(1004)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1005)]
        string Text { [DispId(1005)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1006)]
        int SiblingsBefore { [DispId(1006)] get; }

        [DispId(1007)]
        IDrarovexTagNode lastChild { [DispId(1007)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1008)]
        IDrarovexTagNode firstChild { [DispId(1008)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// DispIds 1030–1033 sit ahead of DispId 1011 because vtable slots follow the order of
        /// declaration, not DispId; moving these four getters would shift every later early-bound
        /// call.
        /// </summary>
        [DispId(1030)]
        int StartParagraph { [DispId(1030)] get; }

        [DispId(1031)]
        int StartOffset { [DispId(1031)] get; }

        [DispId(1032)]
        int EndParagraph { [DispId(1032)] get; }

        [DispId(1033)]
        int EndOffset { [DispId(1033)] get; }

        [DispId(1011)]
        void RemoveFromParent();

        [DispId(1012)]
        void WrapWithNode([In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Wrapper);

        [DispId(1013)]
        void UnwrapChildren();

        [DispId(1014)]
        bool IsAncestorOf([In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode PotentialChild);

        /// <summary>
        /// Takes a ttNodeType filter and returns matching nodes as an IDrarovexTagNodeList, the
        /// same list type that Children returns.
        /// </summary>
        [DispId(1015)] [return: MarshalAs(UnmanagedType.Interface)]
        IDrarovexTagNodeList GetNodesByType([In] ttNodeType Type);
        [DispId(1016)]
        bool IsSameAs([In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Other);

        [DispId(100)]
        Element DomElement { [DispId(100)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Omitted enum arguments default to their Undefined members and Reference defaults to
        /// null, so a caller can pass only TagText and leave the rest for the COM side to resolve.
        /// </summary>
        [DispId(91)] [return: MarshalAs(UnmanagedType.Interface)]
        IUtElement InsertUtBefore(
            [In, MarshalAs(UnmanagedType.BStr)] string TagText, 
            [Optional, MarshalAs(UnmanagedType.Interface), DefaultParameterValue(null), In] IDrarovexTagNode Reference, 
            [In, Optional, MarshalAs(UnmanagedType.BStr)] string DisplayText, 
            [In] ttTagType Type = ttTagType.ttTagTypeUndefined, 
            [In] ttTagClass Class = ttTagClass.ttTagClassUndefined, 
            [In] ttTagEdge LeftEdge = ttTagEdge.ttTagEdgeUndefined, 
            [In] ttTagEdge RightEdge = ttTagEdge.ttTagEdgeUndefined, 
            [In] ttTagStyle Style = ttTagStyle.ttTagStyleUndefined);

        /// <summary>
        /// Reference defaults to null when omitted; the df element passed in and the one returned
        /// are both IDfElement.
        /// </summary>
        [DispId(90)] [return: MarshalAs(UnmanagedType.Interface)]
        IDfElement InsertDfBefore([In, MarshalAs(UnmanagedType.Interface)] IDfElement Df, [In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference = null);

        /// <summary>
        /// Size defaults to 0 and each tri-state style flag defaults to tt3StateUndefined, so only
        /// the formatting a caller names is set; Colour is typed as uint under the stdole OLE_COLOR
        /// alias.
        /// </summary>
        [DispId(92)] [return: MarshalAs(UnmanagedType.Interface)]
        IDfElement ApplyDf([In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode firstChild, [In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode lastChild, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Font, [Optional, In, DefaultParameterValue((short)0)] short Size, [Optional, In, ComAliasName("stdole.OLE_COLOR")] uint Colour, [Optional, In, DefaultParameterValue(ttTextPosition.ttTextPositionUndefined)] ttTextPosition Position, [Optional, In, DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Bold, [Optional, In, DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Italic, [Optional, In, DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Underline, [Optional, In, DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Strikethrough, [Optional, In, DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State SmallCaps, [Optional, In, DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Emboss, [Optional, In, DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Shadow, [Optional, In, MarshalAs(UnmanagedType.BStr)] string BaseOffset);

        /// <summary>
        /// Does the same job as ApplyDf over the firstChild to lastChild range, but takes every
        /// formatting value from one IFormattingChange object instead of separate arguments.
        /// </summary>
        [DispId(93)] [return: MarshalAs(UnmanagedType.Interface)]
        IDfElement ApplyFormattingChange([In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode firstChild, [In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode lastChild, [In, MarshalAs(UnmanagedType.Interface)] IFormattingChange Formatting);

        /// <summary>
        /// Reference defaults to null when omitted, and the new text comes back as an ITextNode.
        /// </summary>
        [DispId(80)] [return: MarshalAs(UnmanagedType.Interface)]
        ITextNode InsertTextBefore([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference = null);
    }
}
