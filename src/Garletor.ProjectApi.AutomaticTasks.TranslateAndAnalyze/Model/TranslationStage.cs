/*
 * Translation states; New, as zero, is the default value.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public enum TranslationStage
    {
        New,
        Accepted,
        Converted,
        Translated,
        Successful,
        Failed
    }
}
