/*
 * Pairs a penalty type with an integer value, and both are set through the constructor. Json.NET
 * writes and reads Type as the enum member's name rather than its number.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class Penalty
    {
        public Penalty(PenaltyType penaltyType, int value)
        {
            Type = penaltyType;
            Value = value;
        }

        [JsonConverter(typeof(StringEnumConverter))]
        public PenaltyType Type { get; set; }

        public int Value { get; set; }
    }
}
