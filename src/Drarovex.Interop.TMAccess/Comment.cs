/*
 * Declares the COM dual interface for a comment node. It derives from CharacterData but adds no
 * members of its own. It restates every Node and CharacterData member with new, because the
 * runtime builds an imported interface's vtable only from that interface's own declarations. A
 * Comment reference therefore answers the same calls as CharacterData, through its own interface
 * identifier.
 */
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// QueryInterface uses this interface identifier when a native node is cast to Comment. If the
    /// object does not answer to it, the cast throws InvalidCastException.
    /// </summary>
    [Guid("4DE9BF98-DFA7-4F14-9763-83121EF9855F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface Comment : CharacterData
    {
        /// <summary>
        /// The members follow the same order as in CharacterData, Node members first and then the
        /// text members. Keep the two sequences identical so both interfaces map each slot to the
        /// same native method.
        /// </summary>
        new string nodeName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get; }

        new string nodeValue
        {
            [return: MarshalAs(UnmanagedType.BStr)] [DispId(2)] get;
            [DispId(2)]
            [param: In] [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new domNodeType nodeType { [DispId(3)] get; }

        new Node parentNode { [return: MarshalAs(UnmanagedType.Interface)] [DispId(4)] get; }

        new NodeList childNodes { [return: MarshalAs(UnmanagedType.Interface)] [DispId(5)] get; }

        new Node firstChild { [return: MarshalAs(UnmanagedType.Interface)] [DispId(6)] get; }

        new Node lastChild { [return: MarshalAs(UnmanagedType.Interface)] [DispId(7)] get; }

        new Node previousSibling { [return: MarshalAs(UnmanagedType.Interface)] [DispId(8)] get; }

        new Node nextSibling { [return: MarshalAs(UnmanagedType.Interface)] [DispId(9)] get; }

        new NamedNodeMap Attributes { [return: MarshalAs(UnmanagedType.Interface)] [DispId(10)] get; }

        new Document ownerDocument { [return: MarshalAs(UnmanagedType.Interface)] [DispId(11)] get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12)]
        new Node insertBefore([MarshalAs(UnmanagedType.Interface)] [In] Node newChild, [MarshalAs(UnmanagedType.Interface)] [In] Node refChild);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        new Node replaceChild([MarshalAs(UnmanagedType.Interface)] [In] Node newChild, [MarshalAs(UnmanagedType.Interface)] [In] Node oldChild);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        new Node removeChild([MarshalAs(UnmanagedType.Interface)] [In] Node child);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(15)]
        new Node appendChild([MarshalAs(UnmanagedType.Interface)] [In] Node newChild);

        [DispId(16)]
        new bool hasChildNodes();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(17)]
        new Node cloneNode([In] bool deep);

        [DispId(20)]
        new bool isSameNode([MarshalAs(UnmanagedType.Interface)] [In] Node Other);

        new int indexInParent { [DispId(21)] get; }

        /// <summary>
        /// The text members are redeclared as well. Without these declarations, Comment's own
        /// vtable would end after indexInParent and its text members would have no slots.
        /// </summary>
        new string data
        {
            [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610809344)] get;
            [DispId(1610809344)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The dispatch ids are the same as in CharacterData, so a late-bound call reaches the same
        /// native member whichever of the two interfaces the caller holds.
        /// </summary>
        new int Length
        {
            [DispId(1610809346)]
            get;
        }

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809347)]
        new string substringData([In] int Offset, [In] int Count);

        [DispId(1610809348)]
        new void appendData([MarshalAs(UnmanagedType.BStr)] [In] string arg);

        [DispId(1610809349)]
        new void insertData([In] int Offset, [MarshalAs(UnmanagedType.BStr)] [In] string arg);

        [DispId(1610809350)]
        new void deleteData([In] int Offset, [In] int Count);

        [DispId(1610809351)]
        new void replaceData([In] int Offset, [In] int Count, [MarshalAs(UnmanagedType.BStr)] [In] string arg);
    }
}
