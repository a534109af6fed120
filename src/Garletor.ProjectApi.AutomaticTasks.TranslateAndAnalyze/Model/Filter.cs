/*
 * A named filter with an expression and an optional penalty, which can be null.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class Filter
    {
        public string Name { get; set; }

        public FilterExpression Expression { get; set; }

        public int? Penalty { get; set; }
    }
}
