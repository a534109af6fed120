/*
 * One named field in a filter expression, with its value type and a list of string values.
 */
using System;
using System.Collections.Generic;
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{

    public class FilterField
    {
        public string Name { get; set; }

        public FieldValueType Type { get; set; }

        public List<string> Values { get; set; }
    }
}
