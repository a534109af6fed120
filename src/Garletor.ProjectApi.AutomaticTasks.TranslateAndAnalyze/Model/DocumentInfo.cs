/*
 * Holds a document's source and target language as strings.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class DocumentInfo
    {
        public string SourceLanguage { get; set; }

        public string TargetLanguage { get; set; }
    }

}
