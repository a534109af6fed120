using System.Collections.Generic;
using System.Linq;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model;
using Garletor.ProjectApi.Helpers;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Service
{
    /// <summary>
    /// Carries the service's counts into the Project API's counts. A null source, as the callers'
    /// ?. and a missing DocumentStatistics.Total give, assigns or adds nothing.
    /// </summary>
    public static class CountDataExtensions
    {
        public static void Assign(this Helpers.CountData countData, Model.CountData source)
        {
            if (source == null)
            {
                return;
            }
            countData.Words = source.Words;
            countData.Characters = source.Characters;
            countData.Segments = source.Segments;
            countData.Placeables = source.Placeables;
            countData.Tags = source.Tags;
        }

        public static void Increment(this Helpers.CountData countData, Model.CountData source)
        {
            if (source == null)
            {
                return;
            }
            countData.Words += source.Words;
            countData.Characters += source.Characters;
            countData.Segments += source.Segments;
            countData.Placeables += source.Placeables;
            countData.Tags += source.Tags;
        }

        /// <summary>
        /// Assigns the sum of the entries' Value counts.
        /// </summary>
        public static void Assign(this Helpers.CountData countData, IEnumerable<DetailedDocumentStatistics> entries)
        {
            if (entries == null)
            {
                return;
            }
            var sum = new Helpers.CountData();
            foreach (var entry in entries)
            {
                sum.Increment(entry.Value);
            }
            countData.Assign(sum);
        }

        /// <summary>
        /// Gives each band the sum of the entries whose fuzzy band has that band's minimum and
        /// maximum match value.
        /// </summary>
        public static void Assign(this IEnumerable<FuzzyCountData> fuzzy, IEnumerable<DetailedDocumentStatistics> entries)
        {
            if (entries == null)
            {
                return;
            }
            foreach (var band in fuzzy)
            {
                band.Assign(entries.Where(entry => entry.FuzzyBand != null
                    && entry.FuzzyBand.MinimumMatchValue == band.Band.MinimumMatchValue
                    && entry.FuzzyBand.MaximumMatchValue == band.Band.MaximumMatchValue));
            }
        }
    }
}
