/*
 * Declares a COM interop view of a tree node whose members the runtime routes to an unmanaged
 * implementation, so no managed code runs behind them. The interface extends IBodyTextContent with
 * read-only properties for navigation and text position, and with methods that restructure the
 * tree, insert new nodes and apply formatting across a span of children. Every member carries a
 * DispId, so late-bound IDispatch callers and vtable callers reach the same entry. Strings cross
 * as BSTR and node arguments cross as COM interface pointers.
 */
namespace Drarovex.Interop.TMAccess
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// With ComImport, the vtable slots follow declaration order after the inherited members.
  /// Reordering or inserting members here misaligns every later call. The Guid must equal the
  /// unmanaged interface's IID, or casts to this type fail.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
  [Guid("E1099BB1-9365-11d5-88E9-00B0D0777F8B")]
  [ComImport]
  public interface IRawElement : IBodyTextContent
  {
    /// <summary>
    /// The DispId on each property must match the one on its getter, since IDispatch callers bind
    /// by that number.
    /// </summary>
    [DispId(1000)]
    Node DomNode { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1000)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1001)]
    ttNodeType Type { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1001)] get; }

    [DispId(1002)]
    IDrarovexTagNode Parent { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1002)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1003)]
    IDrarovexTagNodeList Children { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1003)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1004)]
    IDrarovexTagDocument Document { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1004)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// The marshaler copies the returned BSTR into a managed string and frees the native buffer.
    /// </summary>
    [DispId(1005)]
    string Text { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1005)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(1006)]
    int SiblingsBefore { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1006)] get; }

    [DispId(1007)]
    IDrarovexTagNode lastChild { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1007)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1008)]
    IDrarovexTagNode firstChild { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1008)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1030)]
    int StartParagraph { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1030)] get; }

    [DispId(1031)]
    int StartOffset { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1031)] get; }

    [DispId(1032)]
    int EndParagraph { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1032)] get; }

    [DispId(1033)]
    int EndOffset { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1033)] get; }

    /// <summary>
    /// A failing HRESULT from any of these calls surfaces as a COMException.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1011)]
    void RemoveFromParent();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1012)]
    void WrapWithNode([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Wrapper);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1013)]
    void UnwrapChildren();

    /// <summary>
    /// A bool without MarshalAs in a COM interface marshals as VARIANT_BOOL, so any nonzero result
    /// reads as true.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1014)]
    bool IsAncestorOf([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode PotentialChild);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1015)]
    IDrarovexTagNodeList GetNodesByType([In] ttNodeType Type);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1016)]
    bool IsSameAs([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Other);

    [DispId(100)]
    Element DomElement { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(100)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// C# callers may omit Reference, DisplayText and the trailing enums, which then default to
    /// null and the Undefined members. Positional callers must keep this exact order.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(91)]
    IUtElement InsertUtBefore([In] [MarshalAs(UnmanagedType.BStr)] string TagText, [In] [Optional] [DefaultParameterValue(null)] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference, [MarshalAs(UnmanagedType.BStr), Optional, In] string DisplayText, [In] ttTagType Type = ttTagType.ttTagTypeUndefined, [In] ttTagClass Class = ttTagClass.ttTagClassUndefined, [In] ttTagEdge LeftEdge = ttTagEdge.ttTagEdgeUndefined, [In] ttTagEdge RightEdge = ttTagEdge.ttTagEdgeUndefined, [In] ttTagStyle Style = ttTagStyle.ttTagStyleUndefined);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(90)]
    IDfElement InsertDfBefore([In] [MarshalAs(UnmanagedType.Interface)] IDfElement Df, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference = null);

    /// <summary>
    /// Colour has no default value, so an omitted argument reaches the server as 0, which is
    /// indistinguishable from an explicit 0. It is aliased to OLE_COLOR, where the low bytes are
    /// red, then green, then blue, so 0x000000FF is pure red. Omitted tri-states arrive as their
    /// Undefined member, and an omitted Size arrives as 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(92)]
    IDfElement ApplyDf([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode firstChild, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode lastChild, [MarshalAs(UnmanagedType.BStr), Optional, In] string Font, [In] [Optional] [DefaultParameterValue((short)0)] short Size, [In] [Optional] [ComAliasName("stdole.OLE_COLOR")] uint Colour, [In] [Optional] [DefaultParameterValue(ttTextPosition.ttTextPositionUndefined)] ttTextPosition Position, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Bold, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Italic, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Underline, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Strikethrough, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State SmallCaps, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Emboss, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Shadow, [MarshalAs(UnmanagedType.BStr), Optional, In] string BaseOffset);

    /// <summary>
    /// This takes the same firstChild and lastChild span as ApplyDf, but the settings come packaged
    /// in a single IFormattingChange instead of separate arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(93)]
    IDfElement ApplyFormattingChange([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode firstChild, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode lastChild, [In] [MarshalAs(UnmanagedType.Interface)] IFormattingChange Formatting);

    /// <summary>
    /// The marshaler converts Text to a BSTR for the call, and Reference defaults to null when
    /// omitted.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(80)]
    ITextNode InsertTextBefore([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference = null);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(50)]
    ITuElement InsertTuBefore([In] [MarshalAs(UnmanagedType.Interface)] ITuElement NewTu, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference = null);

    /// <summary>
    /// CopySourceToTarget defaults to true and is sent as a VARIANT_BOOL, while MatchPercent
    /// defaults to 0 and Origin to its Undefined member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(51)]
    ITuElement MakeTranslationUnit([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode firstChild, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode lastChild, [MarshalAs(UnmanagedType.BStr), Optional, In] string TargetLang, [In] int MatchPercent = 0, [In] ttTuOrigin Origin = ttTuOrigin.ttTuOriginUndefined, [In] bool CopySourceToTarget = true);
  }
}
