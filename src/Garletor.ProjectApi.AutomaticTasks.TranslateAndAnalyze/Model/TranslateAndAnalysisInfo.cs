/*
 * Bundles translation memories, a document and the translation and analysis options into one
 * settable object; unset properties stay null.
 */
using System.Collections.Generic;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class TranslateAndAnalysisInfo
    {
        public List<TranslationMemoryInfo> TranslationMemories { get; set; }
        public DocumentInfo Document { get; set; }
        public TranslationOptions TranslateOptions { get; set; }
        public AnalysisOptions AnalysisOptions { get; set; }
    }
}
