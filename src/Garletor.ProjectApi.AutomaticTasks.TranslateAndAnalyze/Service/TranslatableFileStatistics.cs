/*
 * Turns one document's statistics into the counts kept for a translatable file. UpdateStatistics
 * first rebuilds the file's analysis statistics from that input and then its confirmation
 * statistics. ToWordCounts builds a separate WordCounts object from the same input and writes
 * nothing to the file. Detailed entries are sorted by comparing TranslationOrigin with fixed
 * strings. The locked-segment rules are written out in both UpdateAnalysisStatistics and
 * ToWordCounts, so any change to them must be made in both places.
 */
using System.Linq;
using Garletor.Core.Globalization;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model;
using Garletor.ProjectApi.Helpers;
using Garletor.ProjectApi.Settings;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Service
{
    public class TranslatableFileStatistics
    {
        /// <summary>
        /// The file whose settings and project bands are read and whose statistics objects are
        /// rewritten.
        /// </summary>
        private readonly ITranslatableFile _translatableFile;

        public TranslatableFileStatistics(ITranslatableFile translatableFile)
        {
            _translatableFile = translatableFile;
        }

        /// <summary>
        /// A null argument returns at once and leaves the file's statistics as they were. Otherwise
        /// the analysis statistics are rebuilt first and the confirmation statistics second.
        /// </summary>
        public void UpdateStatistics(DocumentStatistics documentStatistics)
        {
            if (documentStatistics == null)
            {
                return;
            }
            UpdateAnalysisStatistics(documentStatistics);
            UpdateConfirmationStatistics(documentStatistics);
        }

        /// <summary>
        /// Builds a fresh WordCounts from the project's analysis bands and leaves the file's own
        /// statistics untouched.
        /// </summary>
        public WordCounts ToWordCounts(DocumentStatistics documentStatistics)
        {
            var analysisTaskSettings = _translatableFile.Settings.GetSettingsGroup<AnalysisTaskSettings>();

            var includeLockedSegments = !analysisTaskSettings.ExcludeLockedSegments.Value;
            var reportLockedSegmentsSeparately = analysisTaskSettings.ReportLockedSegmentsSeparately.Value;

            var wordCounts = new WordCounts(_translatableFile.Project.AnalysisBands);
            wordCounts.Total.Assign(documentStatistics.Total);
            // Locked exact and context matches count here only when they stay merged, as in
            // UpdateAnalysisStatistics.
            wordCounts.Exact.Assign(documentStatistics.DetailedDocumentStatistics?.Where(d => d.TranslationOrigin == "tmExactMatch"
                        && (d.Locked == false || (includeLockedSegments && !reportLockedSegmentsSeparately))));
            wordCounts.InContextExact.Assign(documentStatistics.DetailedDocumentStatistics?.Where(d => d.TranslationOrigin == "tmContextMatch"
                        && (d.Locked == false || (includeLockedSegments && !reportLockedSegmentsSeparately))));
            // New takes every entry whose origin is new, locked or not, so a locked new entry is
            // also counted in lockedData.
            wordCounts.New.Assign(documentStatistics.DetailedDocumentStatistics?.Where(d => d.TranslationOrigin == "new"));
            var lockedData = new Helpers.CountData();
            lockedData.Assign(documentStatistics.DetailedDocumentStatistics?.Where(d => d.Locked == true));

            // Take a locked exact match of 10 words that is the only locked entry. If locked
            // segments are included and not separate, it stays in Exact and in Total. If they are
            // included and separate, it leaves Exact and its 10 words go to Locked. If they are
            // excluded, it leaves Exact, Locked is not set, and 10 words are taken off Total.
            if (includeLockedSegments && reportLockedSegmentsSeparately)
            {
                wordCounts.Locked.Assign(lockedData);
            }
            else if (!includeLockedSegments)
            {
                wordCounts.Total.Decrement(lockedData);
            }

            // Repetitions stay split here. UpdateAnalysisStatistics merges them into one figure.
            wordCounts.InternalRepetitions.Assign(documentStatistics.DocumentRepetitions);
            wordCounts.CrossFileRepetitions.Assign(documentStatistics.CrossDocumentRepetitions);

            wordCounts.Fuzzy.Assign(documentStatistics.DetailedDocumentStatistics?.Where(d => d.TranslationOrigin == "tmFuzzyMatch"));

            return wordCounts;
        }

        /// <summary>
        /// Reset is called before any figure is written, so the Increment calls below build on the
        /// reset values rather than on an earlier update.
        /// </summary>
        private void UpdateAnalysisStatistics(DocumentStatistics documentStatistics)
        {
            var analysisSettings = _translatableFile.Settings.GetSettingsGroup<AnalysisTaskSettings>();
            var includeLockedSegments = !analysisSettings.ExcludeLockedSegments.Value;
            var reportLockedSegmentsSeparately = analysisSettings.ReportLockedSegmentsSeparately.Value;

            var analysisStatistics = _translatableFile.AnalysisStatistics;
            analysisStatistics.Reset();
            analysisStatistics.Total.Assign(documentStatistics.Total);
            // Same filter as in ToWordCounts: an unlocked entry always counts here, and a locked
            // one counts only when locked segments are included and not reported separately.
            analysisStatistics.Exact.Assign(documentStatistics.DetailedDocumentStatistics?.Where(detailedDocument => (detailedDocument.TranslationOrigin == "tmExactMatch" 
                        && ((detailedDocument.Locked == false) 
                        || (includeLockedSegments && !reportLockedSegmentsSeparately)))));

            analysisStatistics.InContextExact.Assign(documentStatistics.DetailedDocumentStatistics?.Where(detailedDocument => (detailedDocument.TranslationOrigin == "tmContextMatch"
                        && ((detailedDocument.Locked == false) 
                        || (includeLockedSegments && !reportLockedSegmentsSeparately)))));
            analysisStatistics.New.Assign(documentStatistics.DetailedDocumentStatistics?.Where(d => d.TranslationOrigin == "new"));
            var lockedData = new Helpers.CountData();
            lockedData.Assign(documentStatistics.DetailedDocumentStatistics?.Where(d => d.Locked == true));

            if (includeLockedSegments && reportLockedSegmentsSeparately)
            {
                analysisStatistics.Locked.Increment(lockedData);
            }
            else if (!includeLockedSegments)
            {
                analysisStatistics.Total.Decrement(lockedData);
            }

            analysisStatistics.Fuzzy.Assign(documentStatistics.DetailedDocumentStatistics?.Where(d => d.TranslationOrigin == "tmFuzzyMatch"));

            // In-document and cross-document repetitions become one figure here. For example, 30
            // and 12 words give a Repetitions total of 42 words.
            analysisStatistics.Repetitions.Assign(documentStatistics.DocumentRepetitions);
            analysisStatistics.Repetitions.Increment(documentStatistics.CrossDocumentRepetitions);

            analysisStatistics.UpdateAll();
        }

        /// <summary>
        /// Sets one confirmation bucket for each ConfirmationLevel member from the detailed
        /// entries, then adds both kinds of repetitions to Unspecified.
        /// </summary>
        private void UpdateConfirmationStatistics(DocumentStatistics documentStatistics)
        {
            var confirmationStatistics = _translatableFile.ConfirmationStatistics;

            foreach (ConfirmationLevel level in System.Enum.GetValues(typeof(ConfirmationLevel)))
            {
                // Every detailed entry must have a non-null ConfirmationLevel, because the match
                // calls Equals on that string.
                confirmationStatistics[level].Assign(documentStatistics.DetailedDocumentStatistics?.Where(d => ConfirmationLevelValueMatchesLevel(d.ConfirmationLevel, level)));
            }

            // These run after the loop, so the Unspecified bucket is first set from the detailed
            // entries and only then gets the two repetition figures added to it.
            confirmationStatistics[ConfirmationLevel.Unspecified].Increment(documentStatistics.CrossDocumentRepetitions);
            confirmationStatistics[ConfirmationLevel.Unspecified].Increment(documentStatistics.DocumentRepetitions);

            confirmationStatistics.Update();
        }

        /// <summary>
        /// Compares the value with the level's enum name, ignoring case, and also lets
        /// NotTranslated count as Unspecified. For example, both "unspecified" and "notTranslated"
        /// match Unspecified.
        /// </summary>
        internal static bool ConfirmationLevelValueMatchesLevel(string levelValue, ConfirmationLevel level)
        {
            return levelValue.Equals(level.ToString(), System.StringComparison.InvariantCultureIgnoreCase) || (level == ConfirmationLevel.Unspecified && levelValue.Equals("NotTranslated", System.StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
