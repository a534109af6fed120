namespace Drarovex.Interop.TMAccess
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Collections;

  /// <summary>
  /// COM import of a raw node; the interface inherits IBodyTextContent, and every member here is
  /// re-listed with its own DispId because late-bound callers dispatch by these numbers, so they
  /// must match the type library exactly.
  /// </summary>
  [TypeLibType(4304)]
  [Guid("E1099BB1-9365-11d5-88E9-00B0D0777F8B")]
  [ComImport]
  public interface IRawElement : IBodyTextContent
  {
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

    [DispId(1005)]
    string Text { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1005)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// Count of siblings that precede this node under the same parent.
    /// </summary>
    [DispId(1006)]
    int SiblingsBefore { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1006)] get; }

    [DispId(1007)]
    IDrarovexTagNode lastChild { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1007)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1008)]
    IDrarovexTagNode firstChild { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1008)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// The start and end pairs give the node's span as paragraph index plus offset within that
    /// paragraph.
    /// </summary>
    [DispId(1030)]
    int StartParagraph { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1030)] get; }

    [DispId(1031)]
    int StartOffset { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1031)] get; }

    [DispId(1032)]
    int EndParagraph { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1032)] get; }

    [DispId(1033)]
    int EndOffset { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1033)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1011)]
    void RemoveFromParent();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1012)]
    void WrapWithNode([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Wrapper);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1013)]
    void UnwrapChildren();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1014)]
    bool IsAncestorOf([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode PotentialChild);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1015)]
    IDrarovexTagNodeList GetNodesByType([In] ttNodeType Type);

    /// <summary>
    /// Compares node identity through the component, since two managed wrappers may refer to the
    /// same underlying node.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1016)]
    bool IsSameAs([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Other);

    [DispId(100)]
    Element DomElement { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(100)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(91)]
    IUtElement InsertUtBefore([In] [MarshalAs(UnmanagedType.BStr)] string TagText, [In] [Optional] [DefaultParameterValue(null)] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference, [MarshalAs(UnmanagedType.BStr), Optional, In] string DisplayText, [In] ttTagType Type = ttTagType.ttTagTypeUndefined, [In] ttTagClass Class = ttTagClass.ttTagClassUndefined, [In] ttTagEdge LeftEdge = ttTagEdge.ttTagEdgeUndefined, [In] ttTagEdge RightEdge = ttTagEdge.ttTagEdgeUndefined, [In] ttTagStyle Style = ttTagStyle.ttTagStyleUndefined);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(90)]
    IDfElement InsertDfBefore([In] [MarshalAs(UnmanagedType.Interface)] IDfElement Df, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference = null);

    /// <summary>
    /// Optional parameters travel as variants in IDispatch calls; leaving a tt3State at Undefined,
    /// Size at 0 or a string unset means the call passes no value for that formatting aspect rather
    /// than forcing it off.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(92)]
    IDfElement ApplyDf([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode firstChild, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode lastChild, [MarshalAs(UnmanagedType.BStr), Optional, In] string Font, [In] [Optional] [DefaultParameterValue((short)0)] short Size, [In] [Optional] [ComAliasName("stdole.OLE_COLOR")] uint Colour, [In] [Optional] [DefaultParameterValue(ttTextPosition.ttTextPositionUndefined)] ttTextPosition Position, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Bold, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Italic, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Underline, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Strikethrough, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State SmallCaps, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Emboss, [In] [Optional] [DefaultParameterValue(tt3State.tt3StateUndefined)] tt3State Shadow, [MarshalAs(UnmanagedType.BStr), Optional, In] string BaseOffset);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(93)]
    IDfElement ApplyFormattingChange([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode firstChild, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode lastChild, [In] [MarshalAs(UnmanagedType.Interface)] IFormattingChange Formatting);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(80)]
    ITextNode InsertTextBefore([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference = null);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(50)]
    ITuElement InsertTuBefore([In] [MarshalAs(UnmanagedType.Interface)] ITuElement NewTu, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode Reference = null);

    /// <summary>
    /// Creates a unit spanning firstChild through lastChild; CopySourceToTarget defaults to true
    /// and MatchPercent to 0, so callers that want an empty target must pass false explicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(51)]
    ITuElement MakeTranslationUnit([In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode firstChild, [In] [MarshalAs(UnmanagedType.Interface)] IDrarovexTagNode lastChild, [MarshalAs(UnmanagedType.BStr), Optional, In] string TargetLang, [In] int MatchPercent = 0, [In] ttTuOrigin Origin = ttTuOrigin.ttTuOriginUndefined, [In] bool CopySourceToTarget = true);
  }

  [TypeLibType(4304)]
  [Guid("DA4FDBBB-37F7-42CC-A0F2-A0DD8366263B")]
  [ComImport]
  public interface IRecognitionTerms : IEnumerable
  {
    /// <summary>
    /// Hidden from type-library browsers; DispId -4 is the COM DISPID_NEWENUM slot, and the custom
    /// marshaler wraps the returned IEnumVARIANT so foreach works on the managed side. Redeclared
    /// with new because the base IEnumerable method has no DispId.
    /// </summary>
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
  }

  [TypeLibType(4304)]
  [Guid("E1FFF239-C3C9-4b61-A725-D93438ABCE9F")]
  [ComImport]
  public interface IReorganiseTask : ITmMaintenanceTask
  {
    /// <summary>
    /// TargetLocale defaults to 0 and Password to an unset optional when the caller gives neither.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void OpenTranslationMemory([In] [MarshalAs(UnmanagedType.BStr)] string Location, [In] [MarshalAs(UnmanagedType.BStr)] string UserId, [In] tmaTmAccessMode Mode, [MarshalAs(UnmanagedType.BStr), Optional, In] string Password, [In] int TargetLocale = 0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    void CloseTranslationMemory();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Execute();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    void CleanFontTable();
  }

  /// <summary>
  /// TypeLibType 4288 differs from the 4304 used by the node and task interfaces; these rights and
  /// roles interfaces are declared without a base interface.
  /// </summary>
  [Guid("483EFB16-FCE2-409d-902B-690FE4F7C59B")]
  [TypeLibType(4288)]
  [ComImport]
  public interface IRight
  {
    [DispId(1)]
    string Id { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(2)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(3)]
    string Description { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
  }

  [Guid("483EFB17-FCE2-409d-902B-690FE4F7C59B")]
  [TypeLibType(4288)]
  [ComImport]
  public interface IRights : IEnumerable
  {
    /// <summary>
    /// The index travels as a VARIANT, so either a position or a key may be passed; Contains takes
    /// the same kind of index.
    /// </summary>
    [DispId(0)]
    IRight this[[In] [MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1)]
    int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }

    /// <summary>
    /// Same DISPID_NEWENUM bridge as in the recognition terms collection; without DispId -4 and the
    /// marshaler, foreach over the rights collection would not reach the component's enumerator.
    /// </summary>
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(3)]
    IRight Add([In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string Description);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    void Clear();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void Remove([In] [MarshalAs(UnmanagedType.Interface)] IRight pVal);

    /// <summary>
    /// Locked has both getter and setter sharing DispId 6, as COM property get and put share one
    /// dispatch id.
    /// </summary>
    [DispId(6)]
    bool Locked
    {
      [DispId(6)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(6)]
      [param: In]
      set;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    bool Contains([In] [MarshalAs(UnmanagedType.Struct)] object Index);
  }

  [TypeLibType(4288)]
  [Guid("483EFB12-FCE2-409d-902B-690FE4F7C59B")]
  [ComImport]
  public interface IRole
  {
    [DispId(1)]
    string Id { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(2)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(3)]
    string Description { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// A role exposes nested roles, its rights and its users as separate collections.
    /// </summary>
    [DispId(4)]
    IRoles Roles { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(5)]
    IRights Rights { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(6)]
    IUsers Users { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// Read-only from this side; no setter is declared.
    /// </summary>
    [DispId(7)]
    bool Inherit { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
  }
}
