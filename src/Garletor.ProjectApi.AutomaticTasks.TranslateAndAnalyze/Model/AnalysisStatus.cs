/*
 * Reports an analysis's stage, whether that stage is final, and any error text.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class AnalysisStatus
    {
        public AnalysisStage Status { get; set; }

        public bool IsFinal { get; set; }

        public string Error { get; set; }
    }
}
