/*
 * States an analysis can report; NotStarted, as zero, is the default.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public enum AnalysisStage
    {
        NotStarted,
        InProgress,
        Successful,
        Failed,
    }
}
