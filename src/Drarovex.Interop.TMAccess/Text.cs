/*
 * Declares the COM dual interface for a text node in the engine's DOM, holding node,
 * character-data and text members in one body. COM interop builds no vtable from inherited
 * interfaces. So although Text derives from CharacterData, every base member is repeated here in
 * the base's order, ahead of Text's own member, and the runtime calls each member by its position.
 * Node, NodeList, NamedNodeMap and Document appear only as interface-pointer types.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Drarovex.Interop.TMAccess
{
	/// <summary>
	/// When a COM object is cast to Text, the runtime queries it for this Guid, and the cast throws
	/// InvalidCastException if the object lacks that interface.
	/// </summary>
	[ComImport, Guid("E8897F8E-78D6-4B9C-B864-A2252A70FBA8"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
	public interface Text : CharacterData
	{
		[DispId(1)]
		string nodeName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Unlike nodeName, nodeValue has a setter. Each accessor carries its own MethodImpl and
		/// DispId, and the value that is set goes over as a BSTR.
		/// </summary>
		[DispId(2)]
		string nodeValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(3)]
		domNodeType nodeType { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
		[DispId(4)]
		Node parentNode { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(5)]
		NodeList childNodes { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(6)]
		Node firstChild { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(7)]
		Node lastChild { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(8)]
		Node previousSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(9)]
		Node nextSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(10)]
		NamedNodeMap Attributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(11)]
		Document ownerDocument { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Node arguments and results cross as interface pointers, so the engine's own objects are
		/// passed and not copies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)]
		Node insertBefore([In, MarshalAs(UnmanagedType.Interface)] Node newChild, [In, MarshalAs(UnmanagedType.Interface)] Node refChild);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)]
		Node replaceChild([In, MarshalAs(UnmanagedType.Interface)] Node newChild, [In, MarshalAs(UnmanagedType.Interface)] Node oldChild);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.Interface)]
		Node removeChild([In, MarshalAs(UnmanagedType.Interface)] Node child);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.Interface)]
		Node appendChild([In, MarshalAs(UnmanagedType.Interface)] Node newChild);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		bool hasChildNodes();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [return: MarshalAs(UnmanagedType.Interface)]
		Node cloneNode([In] bool deep);
		/// <summary>
		/// The DispIds jump from 17 to 20 here. Late-bound callers use these numbers, and
		/// early-bound calls use the position, so members can't be reordered or dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		bool isSameNode([In, MarshalAs(UnmanagedType.Interface)] Node Other);
		[DispId(21)]
		int indexInParent { [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] get; }
		/// <summary>
		/// From here on the DispIds switch to the large numbers of the character-data group. Each
		/// one must be kept exactly, because IDispatch callers look members up by them.
		/// </summary>
		[DispId(1610809344)]
		string data { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(1610809346)]
		int Length { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)] get; }
		/// <summary>
		/// Offset and Count are ints passed by value with no bounds check on this side, so any
		/// value reaches the engine unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)] [return: MarshalAs(UnmanagedType.BStr)]
		string substringData([In] int Offset, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
		void appendData([In, MarshalAs(UnmanagedType.BStr)] string arg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
		void insertData([In] int Offset, [In, MarshalAs(UnmanagedType.BStr)] string arg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
		void deleteData([In] int Offset, [In] int Count);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
		void replaceData([In] int Offset, [In] int Count, [In, MarshalAs(UnmanagedType.BStr)] string arg);
		[DispId(1610874880)]
		string xml { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610874880)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// This is the only member that Text declares for itself. It returns another Text pointer,
		/// so calls can go on from the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610874881)] [return: MarshalAs(UnmanagedType.Interface)]
		Text splitText([In] int Offset);
	}
}
