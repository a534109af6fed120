/*
 * Disposable contract where TriggerTranslation sends a file stream, name and document info under a
 * job id and returns an int.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Service
{
    public interface ITranslateService : IDisposable
    {
        /// <summary>
        /// Writes the translated document into a stream supplied by the caller.
        /// </summary>
        Task DownloadTranslation(int documentId, Stream destination);
        Task<int> TriggerTranslation(int jobId, Stream translatableFileContent, string fileName, TranslatableDocumentInfo translatableDocumentInfo);
        Task<TranslationStatus> QueryTranslationStatus(int documentId);
    }
}
