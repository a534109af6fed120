using System;
using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Translation memory substitutions settings handling interface.
    /// </summary>
    [ComImport]
    [Guid("90644749-D08A-47A7-8F8B-4D8A34D35511")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmSetupSubstitutions
    {
        /// <summary>
        /// Loads substitution variables from the given file path into the current setup. The path
        /// is passed as a BSTR, so a null string reaches the COM side as a null BSTR.
        /// </summary>
        [DispId(7)]
        void LoadVariables([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Writes the current substitution variables to the given file path, the counterpart of
        /// LoadVariables.
        /// </summary>
        [DispId(8)]
        void SaveVariables([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Translation memory setup options.
    /// </summary>
    [ComImport]
    [Guid("D43E97ED-4A1B-4BA1-AF11-B45BA52E64AF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmSetup
    {
        /// <summary>
        /// Options are addressed by a string key and always read as an integer. Which keys exist is
        /// decided by the COM implementation, not by this interface.
        /// </summary>
        [DispId(17)]
        int GetOption([In, MarshalAs(UnmanagedType.BStr)] string key);

        /// <summary>
        /// Writes an integer value for the given option key, mirroring GetOption.
        /// </summary>
        [DispId(18)]
        void SetOption([In, MarshalAs(UnmanagedType.BStr)] string key, [In] int newVal);
    }

    /// <summary>
    /// Settings for TM segmentation rules.
    /// </summary>
    [ComImport]
    [Guid("1893EE23-E8CD-46AB-8283-972FC119456C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmSetupSegmentationRules
    {
        /// <summary>
        /// Writes the segmentation rules to the given file path.
        /// </summary>
        [DispId(1)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Reads segmentation rules from the given file path, the counterpart of Save.
        /// </summary>
        [DispId(2)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Settings for TM lookup and update.
    /// </summary>
    [ComImport]
    [Guid("DF85D560-4F8F-4842-A729-3773FFEA0821")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmLookupAndUpdateSettings
    {
        /// <summary>
        /// Writes the lookup and update settings to the given file path.
        /// </summary>
        [DispId(1)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Reads lookup and update settings from the given file path, the counterpart of Save.
        /// </summary>
        [DispId(2)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Translation memory maintenance tasks.
    /// </summary>
    [ComImport]
    [Guid("46E12E8D-91CA-4F95-9E37-49880B3B0119")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface ITmMaintenanceTask
    {
        /// <summary>
        /// Opens the memory that the maintenance task works on. Password is optional and is
        /// marshalled as a BSTR, and TargetLocale defaults to 0 when it is omitted. The default
        /// values belong to the interop signature, so late-bound callers may pass fewer arguments.
        /// </summary>
        [DispId(1)]
        void OpenTranslationMemory([In, MarshalAs(UnmanagedType.BStr)] string Location,
            [In, MarshalAs(UnmanagedType.BStr)] string UserId,
            [In] tmaTmAccessMode Mode,
            [In, Optional, MarshalAs(UnmanagedType.BStr)] string Password,
            [In] int TargetLocale = 0);

        /// <summary>
        /// Closes the memory opened by OpenTranslationMemory.
        /// </summary>
        [DispId(2)]
        void CloseTranslationMemory();

        /// <summary>
        /// Writes the task settings to the given file path.
        /// </summary>
        [DispId(3)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Reads task settings from the given file path, the counterpart of Save.
        /// </summary>
        [DispId(4)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
