/*
 * Checks how TranslatableFileStatistics turns one document's statistics into a file's figures,
 * using a single fixed set of statistics against file settings for locked segments.
 * UpdateStatistics is expected to write analysis and confirmation figures into the file's own
 * statistics, while ToWordCounts is expected to return the same analysis figures as a new object,
 * with repetitions split by origin. Each test builds a fresh file, so no state is shared between
 * tests.
 */
using System.Collections.Generic;
using System.Linq;
using Garletor.Core.Globalization;
using Garletor.ProjectApi;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Service;
using Garletor.ProjectApi.Settings;
using Xunit;

namespace BackEnd.Tests
{
    public class TranslatableFileStatisticsTests
    {
        /// <summary>
        /// Builds a file whose project has two fuzzy bands, 75–84 and 85–94; the analysis expects
        /// one fuzzy count per band, in this order. The two flags set how locked segments are
        /// counted.
        /// </summary>
        private static TranslatableFile File(bool excludeLocked, bool lockedSeparately)
        {
            var file = new TranslatableFile(new Project(new AnalysisBand(75, 84), new AnalysisBand(85, 94)));
            var settings = file.Settings.GetSettingsGroup<AnalysisTaskSettings>();
            settings.ExcludeLockedSegments.Value = excludeLocked;
            settings.ReportLockedSegmentsSeparately.Value = lockedSeparately;
            return file;
        }

        /// <summary>
        /// Each entry counts as one segment with six characters per word, so an entry of 10 words
        /// has 60 characters.
        /// </summary>
        private static DetailedDocumentStatistics Entry(string origin, bool locked, int words, string level, FuzzyBand band = null)
        {
            return new DetailedDocumentStatistics
            {
                TranslationOrigin = origin,
                Locked = locked,
                ConfirmationLevel = level,
                FuzzyBand = band,
                Value = new CountData { Words = words, Characters = words * 6, Segments = 1 },
            };
        }

        // 100 words in all, 8 of them locked (5 exact, 3 in context), 12 + 5 repeated.
        private static DocumentStatistics Statistics()
        {
            return new DocumentStatistics
            {
                Total = new CountData { Words = 100, Characters = 600, Segments = 9 },
                DocumentRepetitions = new CountData { Words = 12, Segments = 2 },
                CrossDocumentRepetitions = new CountData { Words = 5, Segments = 1 },
                DetailedDocumentStatistics = new List<DetailedDocumentStatistics>
                {
                    Entry("tmExactMatch", false, 10, "Translated"),
                    Entry("tmExactMatch", true, 5, "SignedOff"),
                    Entry("tmContextMatch", false, 8, "translated"),
                    Entry("tmContextMatch", true, 3, "Reviewed"),
                    Entry("tmFuzzyMatch", false, 12, "Draft", new FuzzyBand { MinimumMatchValue = 75, MaximumMatchValue = 84 }),
                    Entry("tmFuzzyMatch", false, 7, "Draft", new FuzzyBand { MinimumMatchValue = 85, MaximumMatchValue = 94 }),
                    Entry("new", false, 20, "NotTranslated"),
                },
            };
        }

        /// <summary>
        /// With locked segments included and reported apart, the 5 locked exact and 3 locked
        /// in-context words go to Locked (8). When merged, they return to Exact (10+5) and
        /// InContextExact (8+3). When excluded, they drop out of the total (100−8=92) and are
        /// reported nowhere.
        /// </summary>
        [Theory]
        [InlineData(false, true, 100, 10, 8, 8)]   // included and reported separately
        [InlineData(false, false, 100, 15, 11, 0)] // included and merged
        [InlineData(true, false, 92, 10, 8, 0)]    // excluded
        public void UpdateStatistics_FillsTheFilesAnalysisAsTheLockedSegmentSettingsSay(
            bool excludeLocked, bool lockedSeparately, int total, int exact, int inContextExact, int locked)
        {
            var file = File(excludeLocked, lockedSeparately);
            // A value already in the file must be replaced, not added to, so Locked ends at 8 or 0
            // and not 99 more.
            file.AnalysisStatistics.Locked.Words = 99;

            new TranslatableFileStatistics(file).UpdateStatistics(Statistics());

            var analysis = file.AnalysisStatistics;
            Assert.Equal(total, analysis.Total.Words);
            Assert.Equal(exact, analysis.Exact.Words);
            Assert.Equal(inContextExact, analysis.InContextExact.Words);
            Assert.Equal(locked, analysis.Locked.Words);
            Assert.Equal(20, analysis.New.Words);
            // The fuzzy entries are counted in the order of the project's bands, matched by their
            // minimum and maximum values.
            Assert.Equal(new[] { 12, 7 }, analysis.Fuzzy.Select(band => band.Words));
            // Document and cross-document repetitions are summed here: 12+5 words, 2+1 segments.
            Assert.Equal(17, analysis.Repetitions.Words);
            Assert.Equal(3, analysis.Repetitions.Segments);
        }

        [Fact]
        public void UpdateStatistics_CountsConfirmationLevelsByNameWithNotTranslatedAndRepetitionsAsUnspecified()
        {
            var file = File(false, true);

            new TranslatableFileStatistics(file).UpdateStatistics(Statistics());

            var confirmation = file.ConfirmationStatistics;
            // Entries at NotTranslated (20 words) and all repetitions (12+5) are counted as
            // Unspecified.
            Assert.Equal(20 + 12 + 5, confirmation[ConfirmationLevel.Unspecified].Words);
            // Both fuzzy entries are Draft: 12+7.
            Assert.Equal(19, confirmation[ConfirmationLevel.Draft].Words);
            // "Translated" and "translated" are both counted here (10+8), so level names must
            // match regardless of case.
            Assert.Equal(18, confirmation[ConfirmationLevel.Translated].Words);
            // Locked entries still count toward their confirmation level even though the file
            // reports locked segments apart.
            Assert.Equal(3, confirmation[ConfirmationLevel.Reviewed].Words);
            Assert.Equal(5, confirmation[ConfirmationLevel.SignedOff].Words);
        }

        [Fact]
        public void UpdateStatistics_OfNoStatisticsLeavesTheFilesStatisticsAsTheyWere()
        {
            var file = File(false, true);
            file.AnalysisStatistics.Total.Words = 42;
            file.ConfirmationStatistics[ConfirmationLevel.Draft].Words = 7;

            // A null input must return without touching or resetting the file's existing figures.
            new TranslatableFileStatistics(file).UpdateStatistics(null);

            Assert.Equal(42, file.AnalysisStatistics.Total.Words);
            Assert.Equal(7, file.ConfirmationStatistics[ConfirmationLevel.Draft].Words);
        }

        /// <summary>
        /// The same expected figures as the UpdateStatistics theory, computed without a file to
        /// write into.
        /// </summary>
        [Theory]
        [InlineData(false, true, 100, 10, 8, 8)]   // included and reported separately
        [InlineData(false, false, 100, 15, 11, 0)] // included and merged
        [InlineData(true, false, 92, 10, 8, 0)]    // excluded
        public void ToWordCounts_GivesTheFiguresAsNewWordCounts(
            bool excludeLocked, bool lockedSeparately, int total, int exact, int inContextExact, int locked)
        {
            var wordCounts = new TranslatableFileStatistics(File(excludeLocked, lockedSeparately)).ToWordCounts(Statistics());

            Assert.Equal(total, wordCounts.Total.Words);
            Assert.Equal(exact, wordCounts.Exact.Words);
            Assert.Equal(inContextExact, wordCounts.InContextExact.Words);
            Assert.Equal(20, wordCounts.New.Words);
            Assert.Equal(locked, wordCounts.Locked.Words);
            Assert.Equal(new[] { 12, 7 }, wordCounts.Fuzzy.Select(band => band.Words));
            // Unlike the file's analysis, repetitions stay split: 12 words within the document and
            // 5 across documents.
            Assert.Equal(12, wordCounts.InternalRepetitions.Words);
            Assert.Equal(5, wordCounts.CrossFileRepetitions.Words);
        }
    }
}
