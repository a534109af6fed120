// Plain stand-in for the translation product's Project API (a host that these machines lack):
// the five counts of one statistics category, and their arithmetic.
namespace Garletor.ProjectApi.Helpers
{
    public class CountData
    {
        public int Words { get; set; }

        public int Characters { get; set; }

        public int Segments { get; set; }

        public int Placeables { get; set; }

        public int Tags { get; set; }

        public void Assign(CountData other)
        {
            Words = other.Words;
            Characters = other.Characters;
            Segments = other.Segments;
            Placeables = other.Placeables;
            Tags = other.Tags;
        }

        public void Increment(CountData other)
        {
            Words += other.Words;
            Characters += other.Characters;
            Segments += other.Segments;
            Placeables += other.Placeables;
            Tags += other.Tags;
        }

        public void Decrement(CountData other)
        {
            Words -= other.Words;
            Characters -= other.Characters;
            Segments -= other.Segments;
            Placeables -= other.Placeables;
            Tags -= other.Tags;
        }
    }

    /// <summary>
    /// The counts of one fuzzy analysis band.
    /// </summary>
    public class FuzzyCountData : CountData
    {
        public FuzzyCountData(AnalysisBand band)
        {
            Band = band;
        }

        public AnalysisBand Band { get; }
    }
}
