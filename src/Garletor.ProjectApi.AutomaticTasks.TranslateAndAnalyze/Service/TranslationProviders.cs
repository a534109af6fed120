/*
 * Lists the main translation provider of each cascade entry for one language direction. The
 * direction's own cascade item is used when it overrides its parent; otherwise the one from the
 * direction's configuration is used.
 */
using System.Collections.Generic;
using System.Linq;

namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Service
{
    public class TranslationProviders
    {
        private readonly ILanguageDirection _languageDirection;

        public TranslationProviders(ILanguageDirection languageDirection)
        {
            _languageDirection = languageDirection;
        }

        public IEnumerable<ITranslationProviderItem> MainProviders()
        {
            var config = _languageDirection.Configuration;
            var cascadeItem = _languageDirection.CascadeItem.OverrideParent ? _languageDirection.CascadeItem : config.CascadeItem;
            // Select is deferred, so the entries are only read when the result is enumerated.
            return cascadeItem.CascadeEntryItems.Select(cei => cei.MainTranslationProviderItem);
        }
    }
}
