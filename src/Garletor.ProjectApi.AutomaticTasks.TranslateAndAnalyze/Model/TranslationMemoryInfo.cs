/*
 * Pairs a translation memory's Guid with an integer penalty.
 */
using System;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public class TranslationMemoryInfo
    {
        public Guid Id { get; set; }
        public int Penalty { get; set; }
    }
}
