/*
 * Turns off the missing-XML-comment warning (CS1591) for the interop enumerations that follow, and
 * turns it back on after the namespace. Each enum is backed by int, so its values cross the COM
 * boundary as 32-bit integers and must keep their numbers. All of them but tmdbStatus carry a
 * GuidAttribute. Several use 0 or -1 for an undefined or default state, and some members are
 * hidden from type-library browsers with FHidden.
 */
#pragma warning disable 1591

namespace Drarovex.Interop.TMAccess {
    /// <summary>Enumeration: domNodeType.</summary>
    [System.Runtime.InteropServices.GuidAttribute("AE27D613-6FEE-4F13-A0CE-7EF01696817F")]
    public enum domNodeType : int {
        
        /// <summary>
        /// Values run without gaps from 0 to 13, so a range check of 0 to 13 accepts exactly the
        /// defined members.
        /// </summary>
        domNodeTypeUndefined = 0,
        
        domNodeTypeElement = 1,
        
        domNodeTypeAttribute = 2,
        
        domNodeTypeText = 3,
        
        domNodeTypeCdata = 4,
        
        domNodeTypeEntityReference = 5,
        
        domNodeTypeEntity = 6,
        
        domNodeTypeProcessingInstruction = 7,
        
        domNodeTypeComment = 8,
        
        domNodeTypeDocument = 9,
        
        domNodeTypeDocumentType = 10,
        
        domNodeTypeDocumentFragment = 11,
        
        domNodeTypeNotation = 12,
        
        domNodeTypeOther = 13,
    }
    
    /// <summary>Enumeration: tmaMeasurementSystem.</summary>
    [System.Runtime.InteropServices.GuidAttribute("72BF6696-D615-41C4-906D-764179F9B516")]
    public enum tmaMeasurementSystem : int {
        
        /// <summary>
        /// The only negative member; any int outside -1 to 1 cast to this type is not a defined
        /// member, which Enum.IsDefined reports.
        /// </summary>
        tmaMeasurementDefault = -1,
        
        /// <summary>
        /// Metric is 0, so a field of this type that is never set holds Metric, not Default.
        /// </summary>
        tmaMeasurementMetric = 0,
        
        tmaMeasurementBIS = 1,
    }
    
    /// <summary>Enumeration: tmaMemoryFormat.</summary>
    [System.Runtime.InteropServices.GuidAttribute("19BCB16F-02B2-40AF-BF8A-2DB46AC4F5B2")]
    public enum tmaMemoryFormat : int {
        
        /// <summary>
        /// Numbering starts at 1 and skips 3, so 0 and 3 are not defined formats, and
        /// default(tmaMemoryFormat) is not a named member.
        /// </summary>
        tmaMemoryFormatLogos = 1,
        
        tmaMemoryFormatSystran = 2,
        
        tmaMemoryFormatTwb1x = 4,
        
        tmaMemoryFormatTwb2x = 5,
        
        tmaMemoryFormatTmx = 6,
        
        tmaMemoryFormatWordRtf = 7,
        
        tmaMemoryFormatTmx14 = 8,
        
        tmaMemoryFormatTmx14b = 9,
        
        tmaMemoryFormatTwb7x = 10,
        
        /// <summary>
        /// Two names share the value 10, so Enum.ToString on 10 may give either name; compare
        /// values, not names.
        /// </summary>
        tmaMemoryFormatTwbCurrent = 10,
    }
    
    /// <summary>Enumeration: tmaTermRecognitionMode.</summary>
    [System.Runtime.InteropServices.GuidAttribute("6DE29542-2356-4845-9BDE-3269788FD069")]
    public enum tmaTermRecognitionMode : int {
        
        /// <summary>
        /// Values 0 to 2 are contiguous, and 0, the default, is the off member.
        /// </summary>
        tmaTermRecognitionOff = 0,
        
        tmaTermRecognitionOnOptimised = 1,
        
        tmaTermRecognitionOn = 2,
    }
    
    /// <summary>Enumeration: tmaTmAccessMode.</summary>
    [System.Runtime.InteropServices.GuidAttribute("C88EA0E0-53CC-4677-BE77-1538A32D0C7E")]
    public enum tmaTmAccessMode : int {
        
        /// <summary>
        /// Read is 0, so a default-initialised tmaTmAccessMode means read access; the modes run
        /// without gaps to 3.
        /// </summary>
        tmaTmAccessRead = 0,
        
        tmaTmAccessWrite = 1,
        
        tmaTmAccessMaintenance = 2,
        
        tmaTmAccessExclusive = 3,
    }
    
    /// <summary>Enumeration: tmaTranslatedTextColour.</summary>
    [System.Runtime.InteropServices.GuidAttribute("771FC690-4528-4D33-8CF6-F002B51F5558")]
    public enum tmaTranslatedTextColour : int {
        
        /// <summary>
        /// Unchanged is 0 and so the default; the remaining members run without gaps from 1 to 16.
        /// </summary>
        tmaTranslatedTextColourUnchanged = 0,
        
        tmaTranslatedTextColourBlack = 1,
        
        tmaTranslatedTextColourBlue = 2,
        
        tmaTranslatedTextColourCyan = 3,
        
        tmaTranslatedTextColourGreen = 4,
        
        tmaTranslatedTextColourMagenta = 5,
        
        tmaTranslatedTextColourRed = 6,
        
        tmaTranslatedTextColourYellow = 7,
        
        tmaTranslatedTextColourWhite = 8,
        
        tmaTranslatedTextColourDarkBlue = 9,
        
        tmaTranslatedTextColourDarkCyan = 10,
        
        tmaTranslatedTextColourDarkGreen = 11,
        
        tmaTranslatedTextColourDarkMagenta = 12,
        
        tmaTranslatedTextColourDarkRed = 13,
        
        tmaTranslatedTextColourDarkYellow = 14,
        
        tmaTranslatedTextColourDarkGrey = 15,
        
        tmaTranslatedTextColourLightGrey = 16,
    }
    
    /// <summary>Enumeration: tmaTranslationMemoryType.</summary>
    [System.Runtime.InteropServices.GuidAttribute("25D54074-060F-43E1-A24A-3E6850F90427")]
    public enum tmaTranslationMemoryType : int {
        
        /// <summary>
        /// FHidden marks the member hidden in the type library, so browsers do not list it, though
        /// the value stays usable in code.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
        tmaTranslationMemoryTypeUnknown = 0,
        
        tmaTranslationMemoryTypeFile = 1,
        
        tmaTranslationMemoryTypeDatabase = 2,
        
        /// <summary>
        /// Invalid is hidden as well, which leaves File and Database as the visible members.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
        tmaTranslationMemoryTypeInvalid = 3,
    }
    
    /// <summary>Enumeration: tmaTranslationUnitUpdateMode.</summary>
    [System.Runtime.InteropServices.GuidAttribute("BAE3A4C1-B669-11D5-A5A0-00B0D0237803")]
    public enum tmaTranslationUnitUpdateMode : int {
        
        /// <summary>
        /// LeaveUnchanged is 0 and so the value of a new field or variable of this type.
        /// </summary>
        tmaUpdateLeaveUnchanged = 0,
        
        tmaUpdateMerge = 1,
        
        tmaUpdateOverwrite = 2,
        
        tmaUpdateKeepNewest = 3,
        
        tmaUpdateKeepOldest = 4,
    }
    
    /// <summary>Enumeration: tmdbStatus.</summary>
    public enum tmdbStatus : int {
        
        /// <summary>
        /// Unlike the other enums in this namespace, tmdbStatus has no GuidAttribute; its first and
        /// last members are hidden with FHidden.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
        tmdbStatusUnknown = 0,
        
        tmdbStatusAvailable = 1,
        
        tmdbStatusNoLogins = 2,
        
        tmdbStatusMaintenance = 3,
        
        tmdbStatusUnavailable = 4,
        
        [System.Runtime.InteropServices.TypeLibVarAttribute(System.Runtime.InteropServices.TypeLibVarFlags.FHidden)]
        tmdbStatusInvalid = 5,
    }
    
    /// <summary>Enumeration: tmfsTIPMultiTermVersion.</summary>
    [System.Runtime.InteropServices.GuidAttribute("9A25C8FB-41A2-4E28-9F39-EC37BE5BF56F")]
    public enum tmfsTIPMultiTermVersion : int {
        
        /// <summary>
        /// NotDefined is 0, so an unset value reads as NotDefined.
        /// </summary>
        tmfsTIPMultiTermNotDefined = 0,
        
        tmfsTIPMultiTerm5 = 1,
        
        tmfsTIPMultiTermiX = 2,
        
        tmfsTIPMultiTerm7 = 3,
    }
    
    /// <summary>Enumeration: tt3State.</summary>
    [System.Runtime.InteropServices.GuidAttribute("E6C1C586-5291-11D4-91B3-00C04F685342")]
    public enum tt3State : int {
        
        /// <summary>
        /// A three-state value of -1, 0 and 1: default(tt3State) is Off (0), not Undefined, because
        /// Undefined is -1.
        /// </summary>
        tt3StateUndefined = -1,
        
        tt3StateOff = 0,
        
        tt3StateOn = 1,
    }
    
    /// <summary>Enumeration: ttBodyType.</summary>
    [System.Runtime.InteropServices.GuidAttribute("183F3109-B1EA-4188-BE33-E8ABB4A47835")]
    public enum ttBodyType : int {
        
        /// <summary>
        /// Undefined is 0, the default; the other two members follow without gaps.
        /// </summary>
        ttBodyTypeUndefined = 0,
        
        ttBodyTypeExtracted = 1,
        
        ttBodyTypeRaw = 2,
    }
    
    /// <summary>Enumeration: ttDataType.</summary>
    [System.Runtime.InteropServices.GuidAttribute("02838A00-98EA-11D5-88F2-00B0D0777F8B")]
    public enum ttDataType : int {
        
        /// <summary>
        /// Values 0 to 12 are contiguous and then jump to 99 and 100, so a check that values fall
        /// in 0 to 12 would reject those last two.
        /// </summary>
        ttDataTypeUndefined = 0,
        
        ttDataTypeXml = 1,
        
        ttDataTypeSgml = 2,
        
        ttDataTypeHtml = 3,
        
        ttDataTypeWorkbenchRtf = 4,
        
        ttDataTypeBif = 5,
        
        ttDataTypeStaggerFrameMaker = 6,
        
        ttDataTypeStaggerInterleaf = 7,
        
        ttDataTypeVenturaTaggedText = 8,
        
        ttDataTypeQuarkXPressTaggedText = 9,
        
        ttDataTypePageMakerTaggedText = 10,
        
        ttDataTypePlainText = 11,
        
        ttDataTypeInDesignTaggedText = 12,
        
        ttDataTypePlugInConverted = 99,
        
        ttDataTypeOther = 100,
    }
    
    /// <summary>Enumeration: ttNodeType.</summary>
    [System.Runtime.InteropServices.GuidAttribute("E1099BA4-9365-11D5-88E9-00B0D0777F8B")]
    public enum ttNodeType : int {
        
        /// <summary>
        /// Values leave gaps (2, 5, 8, 10 to 19, 22 to 28, 30, 32 to 39, 45 to 49, 51 to 59 and 61
        /// to 69 are unused), so a cast from an arbitrary int can give an undefined member;
        /// Enum.IsDefined tells them apart.
        /// </summary>
        ttNodeTypeUndefined = 0,
        
        ttNodeTypeDrarovexTagElement = 1,
        
        ttNodeTypeFrontMatterElement = 3,
        
        ttNodeTypeBodyElement = 4,
        
        ttNodeTypeUserSettingsElement = 6,
        
        ttNodeTypeToolSettingsElement = 7,
        
        ttNodeTypeRawElement = 9,
        
        ttNodeTypeTuElement = 20,
        
        ttNodeTypeTuvElement = 21,
        
        ttNodeTypeDfElement = 29,
        
        ttNodeTypeUtElement = 31,
        
        ttNodeTypeTextNode = 40,
        
        ttNodeTypeCommentNode = 41,
        
        ttNodeTypeProcessingInstructionNode = 42,
        
        ttNodeTypeCdataSectionNode = 43,
        
        ttNodeTypeEntityReferenceNode = 44,
        
        ttNodeTypeDrarovexTagDocument = 50,
        
        ttNodeTypeOther = 60,
        
        ttNodeTypeCompatibleNode = 70,
    }
    
    /// <summary>Enumeration: ttTagClass.</summary>
    [System.Runtime.InteropServices.GuidAttribute("E6C1C583-5291-11D4-91B3-00C04F685342")]
    public enum ttTagClass : int {
        
        /// <summary>
        /// Undefined is 0 and the defined values run without gaps to 6.
        /// </summary>
        ttTagClassUndefined = 0,
        
        ttTagClassNormal = 1,
        
        ttTagClassComment = 2,
        
        ttTagClassProcInstr = 3,
        
        ttTagClassEntityreference = 4,
        
        ttTagClassPlaceholder = 5,
        
        ttTagClassServerscript = 6,
    }
    
    /// <summary>Enumeration: ttTagEdge.</summary>
    [System.Runtime.InteropServices.GuidAttribute("E6C1C585-5291-11D4-91B3-00C04F685342")]
    public enum ttTagEdge : int {
        
        /// <summary>
        /// Like the other tag enums here, 0 is the undefined default and the rest follow without
        /// gaps.
        /// </summary>
        ttTagEdgeUndefined = 0,
        
        ttTagEdgeRound = 1,
        
        ttTagEdgeAngle = 2,
        
        ttTagEdgeSplit = 3,
    }
    
    /// <summary>Enumeration: ttTagStyle.</summary>
    [System.Runtime.InteropServices.GuidAttribute("E6C1C584-5291-11D4-91B3-00C04F685342")]
    public enum ttTagStyle : int {
        
        ttTagStyleUndefined = 0,
        
        ttTagStyleInternal = 1,
        
        ttTagStyleExternal = 2,
        
        ttTagStyleNonxlatable = 3,
    }
    
    /// <summary>Enumeration: ttTagType.</summary>
    [System.Runtime.InteropServices.GuidAttribute("E6C1C582-5291-11D4-91B3-00C04F685342")]
    public enum ttTagType : int {
        
        /// <summary>
        /// The start, end and stand-alone members take 1, 2 and 3; 0 marks no type set.
        /// </summary>
        ttTagTypeUndefined = 0,
        
        ttTagTypeStart = 1,
        
        ttTagTypeEnd = 2,
        
        ttTagTypeStandAlone = 3,
    }
    
    /// <summary>Enumeration: ttTextPosition.</summary>
    [System.Runtime.InteropServices.GuidAttribute("E6C1C587-5291-11D4-91B3-00C04F685342")]
    public enum ttTextPosition : int {
        
        /// <summary>
        /// Undefined is 0, and the defined values run without gaps to 4.
        /// </summary>
        ttTextPositionUndefined = 0,
        
        ttTextPositionNormal = 1,
        
        ttTextPositionSuperscript = 2,
        
        ttTextPositionSubscript = 3,
        
        ttTextPositionUserdefined = 4,
    }
    
    /// <summary>Enumeration: ttTuOrigin.</summary>
    [System.Runtime.InteropServices.GuidAttribute("D32A06A2-601F-4F3A-8542-0E2E1498A20B")]
    public enum ttTuOrigin : int {
        
        /// <summary>
        /// Undefined is 0, and the values run without gaps to 6, so a range check of 0 to 6 covers
        /// every member.
        /// </summary>
        ttTuOriginUndefined = 0,
        
        ttTuOriginManual = 1,
        
        ttTuOriginBatch100 = 2,
        
        ttTuOriginBatchfuzzy = 3,
        
        ttTuOriginXtranslate = 4,
        
        ttTuOriginMt = 5,
        
        ttTuOriginUntranslated = 6,
    }
}
#pragma warning restore 1591
