/*
 * Holds the counts for match values between Min and Max.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class Fuzzy
    {
        public int Min { get; set; }

        public int Max { get; set; }

        public CountData Count { get; set; }
    }

}
