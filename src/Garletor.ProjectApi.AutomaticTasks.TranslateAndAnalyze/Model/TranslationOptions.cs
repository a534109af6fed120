/*
 * Holds translation settings whose properties are all nullable, so an unset value stays distinct
 * from false or zero.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class TranslationOptions
    {
        public int? MinimumScore { get; set; }
        public List<Penalty> Penalties { get; set; }
        public List<Filter> Filters { get; set; }
        /// <summary>
        /// Json.NET's StringEnumConverter reads and writes this as a member name such as
        /// "OverwriteIfBetter" rather than a number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TranslationOverwriteMode? TranslationOverwriteMode { get; set; }
        public bool? ConfirmExactMatches { get; set; }
        public bool? LockExactMatches { get; set; }
        public bool? ConfirmContextMatches { get; set; }
        public bool? LockContextMatches { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public NoMatchAction? NoMatchAction { get; set; }
        /// <summary>
        /// Holds a single Recognizers member, serialized by name, for example "RecognizeNumbers".
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public Recognizers? DisabledRecognizers { get; set; }
    }

    /// <summary>
    /// Member names appear in JSON through the converters above, so renaming a member changes the
    /// serialized form.
    /// </summary>
    public enum TranslationOverwriteMode
    {
        KeepExisting,
        OverwriteIfBetter,
        OverwriteAlways,
        OverwriteNonPerfectMatch,
    }

    public enum NoMatchAction
    {
        LeaveTargetEmpty,
        CopySource
    }

    public enum Recognizers
    {
        RecognizeDates,
        RecognizeTimes,
        RecognizeNumbers,
        RecognizeAcronyms,
        RecognizeVariables,
        RecognizeMeasurements,
        RecognizeAlphaNumeric
    }
}
