/*
 * Declares the managed view of a dual COM interface with three groups of members. The first holds
 * font, size, colour, position and base offset values; the second holds tt3State style properties;
 * the third holds the FontEnabled, SizeEnabled and ColourEnabled flags. Each of these reads and
 * writes straight on the COM object. Overlay, Clone, HasChanges and IsEqual work on whole
 * IFormattingChange instances, and IFormattingAttributes produces and consumes this type through
 * AsFormattingChange and SetFromFormattingChange. Nothing is held on the managed side; the runtime
 * routes every InternalCall member to the object.
 */
namespace Drarovex.Interop.TMAccess
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike IFormattingAttributes and IFingerprint, this interface is also FHidden, so its flags
    /// come from a different type library entry; keep them as generated.
    /// </summary>
    [Guid("26C2A3E0-980D-11D5-88EF-00B0D0777F8B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden), ComImport]
    public interface IFormattingChange
    {
        [DispId(1)]
        string Font { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        short Size { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Unlike the Colour setter in IFormattingAttributes, this one carries In and ComAliasName
        /// as two separate attributes; both still apply to the same parameter.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(3)]
        uint Colour { [return: ComAliasName("stdole.OLE_COLOR")] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [param: ComAliasName("stdole.OLE_COLOR")] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4)]
        ttTextPosition Position { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// BaseOffset has DispId 30 but sits between Position (4) and Bold (5). Its vtable slot
        /// comes from this position, so moving it to follow DispId order would shift every later
        /// slot and break early-bound calls.
        /// </summary>
        [DispId(30)]
        string BaseOffset { [return: MarshalAs(UnmanagedType.BStr)] [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(5)]
        tt3State Bold { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(6)]
        tt3State Italic { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        tt3State Underline { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        tt3State Strikethrough { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        tt3State SmallCaps { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(10)]
        tt3State Emboss { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        tt3State Shadow { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The three Enabled flags use DispIds 12 to 14 and are separate properties from Font, Size
        /// and Colour, so setting a value and setting its flag are two distinct COM calls.
        /// </summary>
        [DispId(12)]
        bool FontEnabled { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        bool SizeEnabled { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        bool ColourEnabled { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Override is passed [In] as an interface pointer; how it is combined with this object is
        /// decided entirely inside the COM implementation.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void Overlay([MarshalAs(UnmanagedType.Interface), In] IFormattingChange Override);

        /// <summary>
        /// The returned pointer is wrapped by the runtime as a separate COM object that the caller
        /// holds and can release with Marshal.ReleaseComObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        IFormattingChange Clone();

        /// <summary>
        /// Without MarshalAs, bool results and properties in this COM interop declaration marshal
        /// as VARIANT_BOOL, where true is -1 and false is 0; the runtime converts these to bool.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasChanges();

        /// <summary>
        /// Other is passed [In] as an interface pointer, and the comparison is made inside the COM
        /// object, not by managed reference equality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IFormattingChange Other);
    }
}
