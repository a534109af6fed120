/*
 * Declares the managed view of a dual COM interface deriving from IAttributesBase. Font, Size,
 * Colour, Position, BaseOffset and the tt3State properties each read and write straight on the COM
 * object, and DomAttributes exposes the attributes as a NamedNodeMap interface pointer.
 * SetFromFormattingChange takes an IFormattingChange and AsFormattingChange returns one, which
 * links this interface to IFormattingChange in both directions.
 */
namespace Drarovex.Interop.TMAccess
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// In a ComImport interface, vtable slots follow declaration order, not DispId. Early-bound
    /// calls rely on that order, so members must not be reordered or inserted between others.
    /// </summary>
    [Guid("E1099BA5-9365-11D5-88E9-00B0D0777F8B"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IFormattingAttributes : IAttributesBase
    {
        /// <summary>
        /// DispId 100 is the highest here and the others lie below it; late-bound callers invoke
        /// members by these numbers, so they must stay as declared.
        /// </summary>
        [DispId(100)]
        NamedNodeMap DomAttributes { [return: MarshalAs(UnmanagedType.Interface)] [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface), In] [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x63)]
        string Font { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x61)]
        short Size { [DispId(0x61), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x61), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// OLE_COLOR is a 32-bit unsigned colour value, hence uint; ComAliasName only records the
        /// type library alias and does not change marshalling.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(0x60)]
        uint Colour { [return: ComAliasName("stdole.OLE_COLOR")] [DispId(0x60), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [DispId(0x60), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x5f)]
        ttTextPosition Position { [DispId(0x5f), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x5f), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x5e)]
        tt3State Bold { [DispId(0x5e), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x5e), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x5d)]
        tt3State Italic { [DispId(0x5d), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x5d), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x5c)]
        tt3State Underline { [DispId(0x5c), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x5c), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x5b)]
        tt3State Strikethrough { [DispId(0x5b), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x5b), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(90)]
        tt3State SmallCaps { [DispId(90), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(90), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x59)]
        tt3State Emboss { [DispId(0x59), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x59), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x58)]
        tt3State Shadow { [DispId(0x58), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x58), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// BaseOffset is marshalled as a BSTR rather than a number, so its values are passed and
        /// returned as text.
        /// </summary>
        [DispId(0x57)]
        string BaseOffset { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x57), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x57), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Formatting is passed [In] as an interface pointer, so the object can read through it but
        /// cannot replace the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        void SetFromFormattingChange([MarshalAs(UnmanagedType.Interface), In] IFormattingChange Formatting);

        /// <summary>
        /// The returned pointer is wrapped by the runtime as an IFormattingChange COM object; the
        /// underlying object is released when the wrapper is collected or Marshal.ReleaseComObject
        /// is called on it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)]
        IFormattingChange AsFormattingChange();
    }
}
