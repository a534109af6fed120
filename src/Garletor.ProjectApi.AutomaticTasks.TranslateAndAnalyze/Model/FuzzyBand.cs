/*
 * A range of match values with a minimum and a maximum.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class FuzzyBand
    {
        public int MinimumMatchValue { get; set; }

        public int MaximumMatchValue { get; set; }
    }

}
