/*
 * Declares the COM dual interface for a text-bearing node. .NET code can call the native object
 * through its vtable, or late-bound through IDispatch with the listed dispatch ids. It extends
 * Node but restates every Node member with new. The runtime lays out an imported interface only
 * from its own declarations, in declaration order, so the restated members come first and the text
 * members follow them.
 */
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    [Guid("C683B290-6615-494A-BA54-EC2CBE887DB3")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface CharacterData : Node
    {
        /// <summary>
        /// Restated member. Its position fixes its vtable slot, so moving, removing or inserting
        /// any declaration above the text members shifts every later slot and sends calls to the
        /// wrong native method.
        /// </summary>
        new string nodeName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get; }

        new string nodeValue
        {
            [return: MarshalAs(UnmanagedType.BStr)] [DispId(2)] get;
            // Getter and setter share dispatch id 2. A late-bound caller picks one through the
            // property-get or property-put flag of IDispatch, and the string travels as a BSTR in
            // both directions.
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
        /// The text members start here, after the restated Node members. Their dispatch ids must
        /// match those the native object answers to, or late-bound calls fail.
        /// </summary>
        string data
        {
            [return: MarshalAs(UnmanagedType.BStr)] [DispId(1610809344)] get;
            [DispId(1610809344)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only. The count comes from the native object, so reading it is a cross-boundary
        /// call and does not copy the whole string the way reading data does.
        /// </summary>
        int Length
        {
            [DispId(1610809346)]
            get;
        }

        /// <summary>
        /// Offset and Count are passed to the native object unchanged, and any range checks happen
        /// there. A failing HRESULT comes back to .NET as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809347)]
        string substringData([In] int Offset, [In] int Count);

        [DispId(1610809348)]
        void appendData([MarshalAs(UnmanagedType.BStr)] [In] string arg);

        [DispId(1610809349)]
        void insertData([In] int Offset, [MarshalAs(UnmanagedType.BStr)] [In] string arg);

        [DispId(1610809350)]
        void deleteData([In] int Offset, [In] int Count);

        /// <summary>
        /// The range and the replacement text travel together in one call, so the native object
        /// gets them at once and not through separate deleteData and insertData calls.
        /// </summary>
        [DispId(1610809351)]
        void replaceData([In] int Offset, [In] int Count, [MarshalAs(UnmanagedType.BStr)] [In] string arg);
    }
}
