// Plain stand-in for the translation product's Project API (a host that these machines lack):
// a translatable file with its settings, its project and its two kinds of statistics.
using System;
using System.Collections.Generic;
using System.Linq;
using Garletor.Core.Globalization;
using Garletor.ProjectApi.Helpers;
using Garletor.ProjectApi.Settings;

namespace Garletor.ProjectApi
{
    public interface ITranslatableFile
    {
        SettingsBundle Settings { get; }

        Project Project { get; }

        AnalysisStatistics AnalysisStatistics { get; }

        ConfirmationStatistics ConfirmationStatistics { get; }
    }

    public class TranslatableFile : ITranslatableFile
    {
        public TranslatableFile(Project project)
        {
            Project = project;
            AnalysisStatistics = new AnalysisStatistics(project.AnalysisBands);
        }

        public SettingsBundle Settings { get; } = new SettingsBundle();

        public Project Project { get; }

        public AnalysisStatistics AnalysisStatistics { get; }

        public ConfirmationStatistics ConfirmationStatistics { get; } = new ConfirmationStatistics();
    }

    public class Project
    {
        public Project(params AnalysisBand[] analysisBands)
        {
            AnalysisBands = analysisBands;
        }

        public AnalysisBand[] AnalysisBands { get; }
    }

    /// <summary>
    /// A fuzzy band of the project's analysis, from its minimum to its maximum match value.
    /// </summary>
    public class AnalysisBand
    {
        public AnalysisBand(int minimumMatchValue, int maximumMatchValue)
        {
            MinimumMatchValue = minimumMatchValue;
            MaximumMatchValue = maximumMatchValue;
        }

        public int MinimumMatchValue { get; }

        public int MaximumMatchValue { get; }
    }

    public class AnalysisStatistics
    {
        public AnalysisStatistics(AnalysisBand[] analysisBands)
        {
            Fuzzy = analysisBands.Select(band => new FuzzyCountData(band)).ToArray();
        }

        public CountData Total { get; } = new CountData();

        public CountData Exact { get; } = new CountData();

        public CountData InContextExact { get; } = new CountData();

        public CountData New { get; } = new CountData();

        public CountData Locked { get; } = new CountData();

        public CountData Repetitions { get; } = new CountData();

        public FuzzyCountData[] Fuzzy { get; }

        /// <summary>
        /// Zeroes every count.
        /// </summary>
        public void Reset()
        {
            var zero = new CountData();
            foreach (var countData in new[] { Total, Exact, InContextExact, New, Locked, Repetitions }.Concat(Fuzzy))
            {
                countData.Assign(zero);
            }
        }

        /// <summary>
        /// The product publishes the figures to its project here; the stand-in already holds them.
        /// </summary>
        public void UpdateAll()
        {
        }
    }

    public class ConfirmationStatistics
    {
        private readonly Dictionary<ConfirmationLevel, CountData> _counts =
            Enum.GetValues<ConfirmationLevel>().ToDictionary(level => level, level => new CountData());

        public CountData this[ConfirmationLevel level] => _counts[level];

        /// <summary>
        /// The product publishes the figures to its project here; the stand-in already holds them.
        /// </summary>
        public void Update()
        {
        }
    }
}
