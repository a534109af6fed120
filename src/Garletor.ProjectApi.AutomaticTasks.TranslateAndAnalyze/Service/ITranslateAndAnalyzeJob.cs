/*
 * Disposable contract where InitiateJob takes analysis options and returns a job id that
 * CompleteJob accepts.
 */
using System;
using System.Threading.Tasks;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Service
{
    public interface ITranslateAndAnalyzeJob : IDisposable
    {
        Task<int> InitiateJob(AnalysisOptions analysisOptions);
        Task CompleteJob(int jobId);
    }
}
