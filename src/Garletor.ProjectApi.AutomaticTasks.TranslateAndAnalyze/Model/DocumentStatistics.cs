/*
 * Holds one document's statistics: its total counts, its in-document and cross-document
 * repetitions, and the detailed per-group counts. Every member except Total starts as an empty
 * instance, so Total stays null until it is set.
 */
using System.Collections.Generic;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class DocumentStatistics
    {

        public int DocumentId { get; set; }

        public CountData Total { get; set; }

        public CountData DocumentRepetitions { get; set; } = new CountData();

        public CountData CrossDocumentRepetitions { get; set; } = new CountData();

        public List<DetailedDocumentStatistics> DetailedDocumentStatistics { get; set; } = new List<DetailedDocumentStatistics>();
    }
}
