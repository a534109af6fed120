using System.Runtime.InteropServices;

namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// Coclass interfaces of the classes in CoClasses.cs: each takes its default interface's Guid,
    /// and CoClass lets code write new TmSetup() to create TmSetupClass.
    /// </summary>
    [Guid("BC9309AF-EC88-45AA-AEB1-89D8EB399F35")]
    [ComImport]
    [CoClass(typeof(TmContainersClass))]
    public interface TmContainers : ITmContainers
    {
    }

    [Guid("A7793257-CD09-463D-BF31-D8400693A4C2")]
    [ComImport]
    [CoClass(typeof(TmDescriptorsClass))]
    public interface TmDescriptors : ITmDescriptors
    {
    }

    [Guid("DF85D560-4F8F-4842-A729-3773FFEA0821")]
    [ComImport]
    [CoClass(typeof(TmLookupAndUpdateSettingsClass))]
    public interface TmLookupAndUpdateSettings : ITmLookupAndUpdateSettings
    {
    }

    [Guid("46E12E8D-91CA-4F95-9E37-49880B3B0119")]
    [ComImport]
    [CoClass(typeof(TmMaintenanceTaskClass))]
    public interface TmMaintenanceTask : ITmMaintenanceTask
    {
    }

    [Guid("C55B4BCE-E4B0-4D77-B614-B53E0F426A2B")]
    [ComImport]
    [CoClass(typeof(TmMatchClass))]
    public interface TmMatch : ITmMatch
    {
    }

    [Guid("F8B0FA2E-06BB-4919-940D-2EC300B497E0")]
    [ComImport]
    [CoClass(typeof(TmMatchesClass))]
    public interface TmMatches : ITmMatches
    {
    }

    [Guid("D43E97ED-4A1B-4BA1-AF11-B45BA52E64AF")]
    [ComImport]
    [CoClass(typeof(TmSetupClass))]
    public interface TmSetup : ITmSetup
    {
    }

    [Guid("1893EE23-E8CD-46AB-8283-972FC119456C")]
    [ComImport]
    [CoClass(typeof(TmSetupSegmentationRulesClass))]
    public interface TmSetupSegmentationRules : ITmSetupSegmentationRules
    {
    }

    [Guid("90644749-D08A-47A7-8F8B-4D8A34D35511")]
    [ComImport]
    [CoClass(typeof(TmSetupSubstitutionsClass))]
    public interface TmSetupSubstitutions : ITmSetupSubstitutions
    {
    }

    /// <summary>
    /// The search result that TranslationMemoryClass returns; no class of it is in the sources, so
    /// it names none.
    /// </summary>
    [Guid("9096EBAD-CF48-41AB-B9BC-868E0BA57F6F")]
    [ComImport]
    public interface SearchResult : ISearchResult
    {
    }
}
