/*
 * Groups the fuzzy band ranges with the per-file settings for an analysis.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class AnalysisOptions
    {
        public FuzzyBand[] FuzzyBands { get; set; }

        public FileAnalysisSettings AnalysisSettings { get; set; }
    }
}
