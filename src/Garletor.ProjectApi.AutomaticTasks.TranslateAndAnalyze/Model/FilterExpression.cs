/*
 * An expression built from a list of fields and a string value.
 */
using System.Collections.Generic;
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class FilterExpression
    {
        public List<FilterField> Fields { get; set; }

        public string Value { get; set; }
    }
}
