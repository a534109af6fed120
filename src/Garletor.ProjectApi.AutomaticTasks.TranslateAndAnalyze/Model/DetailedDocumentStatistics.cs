/*
 * Counts for one group of segments that share a user, translation origin, confirmation level, lock
 * state and fuzzy band. Locked can be null.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class DetailedDocumentStatistics
    {
        public string User { get; set; }

        public string TranslationOrigin { get; set; }

        public string ConfirmationLevel { get; set; }

        public bool? Locked { get; set; }

        public CountData Value { get; set; }

        public FuzzyBand FuzzyBand { get; set; }
    }
}
