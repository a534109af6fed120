/*
 * Bundles what the translation of one document needs: its translation memories, its language pair
 * and its translation options.
 */
using System.Collections.Generic;
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class TranslatableDocumentInfo
    {
        public List<TranslationMemoryInfo> TranslationMemories { get; set; }

        public DocumentInfo Document { get; set; }

        public TranslationOptions TranslationOptions { get; set; }
    }
}
