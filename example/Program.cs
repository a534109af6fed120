// One short example of the library in use: the caller's part only.
//   detect FILE...                                  the encoding of each file
//   counts [--exclude-locked] [--locked-separately] a document's statistics (JSON on standard
//                                                   input) as a translatable file's word counts
using System;
using System.IO;
using System.Linq;
using Garletor.ProjectApi;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Service;
using Garletor.ProjectApi.Settings;
using Newtonsoft.Json;

// Printed on standard error with exit code 2 whenever the arguments match neither case below.
const string usage = "usage: Example detect FILE...\n       Example counts [--exclude-locked] [--locked-separately] < statistics.json";

try
{
    switch (args.FirstOrDefault())
    {
        // With no file after detect the guard fails, so control falls to the usage message.
        case "detect" when args.Length > 1:
            var detector = new ManagedCompactEncodingDetector.EncodingDetector();
            foreach (var path in args.Skip(1))
            {
                // The using declaration closes each file at the end of its own loop pass, before
                // the next file opens.
                using var stream = File.OpenRead(path);
                Console.WriteLine($"{path}: {detector.Detect(stream)?.WebName ?? "no encoding detected"}");
            }
            return 0;

        // All is true for an empty tail, so a bare counts is accepted, and any other argument
        // sends control to the usage message.
        case "counts" when args.Skip(1).All(a => a == "--exclude-locked" || a == "--locked-separately"):
            // A JSON null on standard input deserialises to null; throwing a JsonException subtype
            // sends that case to the catch below with exit code 1.
            var statistics = JsonConvert.DeserializeObject<DocumentStatistics>(Console.In.ReadToEnd())
                ?? throw new JsonSerializationException("no statistics on standard input");
            var file = new TranslatableFile(new Project(new AnalysisBand(75, 84), new AnalysisBand(85, 99)));
            var settings = file.Settings.GetSettingsGroup<AnalysisTaskSettings>();
            settings.ExcludeLockedSegments.Value = args.Contains("--exclude-locked");
            settings.ReportLockedSegmentsSeparately.Value = args.Contains("--locked-separately");

            var counts = new TranslatableFileStatistics(file).ToWordCounts(statistics);
            // The cast gives the fuzzy rows the same tuple type as the fixed rows, which Concat
            // needs; each fuzzy label is built from its band's minimum and maximum.
            var rows = new[]
            {
                ("Total", counts.Total), ("Exact", counts.Exact), ("InContextExact", counts.InContextExact),
                ("New", counts.New), ("Locked", counts.Locked), ("InternalRepetitions", counts.InternalRepetitions),
                ("CrossFileRepetitions", counts.CrossFileRepetitions),
            }.Concat(counts.Fuzzy.Select(f => ($"Fuzzy {f.Band.MinimumMatchValue}-{f.Band.MaximumMatchValue}", (Garletor.ProjectApi.Helpers.CountData)f)));
            foreach (var (name, c) in rows)
            {
                // The name is left-aligned in 21 columns and the numbers are right-aligned; a
                // longer value widens its column rather than being cut.
                Console.WriteLine($"{name,-21} {c.Words,6} words {c.Characters,7} characters {c.Segments,5} segments {c.Placeables,4} placeables {c.Tags,4} tags");
            }
            return 0;

        default:
            Console.Error.WriteLine(usage);
            return 2;
    }
}
catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is JsonException)
{
    // Only these three exception kinds are caught; any other exception is not handled here.
    Console.Error.WriteLine($"error: {e.Message}");
    return 1;
}
