/*
 * Three switches for an analysis: report cross-file repetitions, report locked segments
 * separately, and exclude locked segments.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class FileAnalysisSettings
    {
        public bool ReportCrossFileRepetitions { get; set; }

        public bool ReportLockedSegmentsSeparately { get; set; }

        public bool ExcludeLockedSegments { get; set; }
    }
}
