/*
 * Holds the statistics of each analyzed document returned by an analysis.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class Analysis
    {
        public DocumentStatistics[] Statistics { get; set; }
    }
}
