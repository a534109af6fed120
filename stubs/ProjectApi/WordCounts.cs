// Plain stand-in for the translation product's Project API (a host that these machines lack):
// a file's analysis figures by category, with one fuzzy figure per analysis band.
using System.Linq;

namespace Garletor.ProjectApi.Helpers
{
    public class WordCounts
    {
        public WordCounts(AnalysisBand[] analysisBands)
        {
            Fuzzy = analysisBands.Select(band => new FuzzyCountData(band)).ToArray();
        }

        public CountData Total { get; } = new CountData();

        public CountData Exact { get; } = new CountData();

        public CountData InContextExact { get; } = new CountData();

        public CountData New { get; } = new CountData();

        public CountData Locked { get; } = new CountData();

        public CountData InternalRepetitions { get; } = new CountData();

        public CountData CrossFileRepetitions { get; } = new CountData();

        public FuzzyCountData[] Fuzzy { get; }
    }
}
