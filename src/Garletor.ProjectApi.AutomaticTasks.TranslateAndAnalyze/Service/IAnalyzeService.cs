/*
 * Disposable contract where TriggerAnalysis takes a job id and returns an analysis id, which
 * QueryAnalysisStatus and GetAnalysis accept.
 */
using System;
using System.Threading.Tasks;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Service
{
    public interface IAnalyzeService : IDisposable
    {
        Task<Analysis> GetAnalysis(int analysisId);
        Task<int> TriggerAnalysis(int jobId);
        Task<AnalysisStatus> QueryAnalysisStatus(int analysisId);
    }
}
