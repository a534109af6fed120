// Plain stand-in for the translation product's Project API (a host that these machines lack):
// a language direction with its own and its configuration's cascade of translation providers.
using System.Collections.Generic;

namespace Garletor.ProjectApi
{
    public interface ILanguageDirection
    {
        TranslationProviderConfiguration Configuration { get; }

        CascadeItem CascadeItem { get; }
    }

    public interface ITranslationProviderItem
    {
    }

    public class LanguageDirection : ILanguageDirection
    {
        public LanguageDirection(TranslationProviderConfiguration configuration, CascadeItem cascadeItem)
        {
            Configuration = configuration;
            CascadeItem = cascadeItem;
        }

        public TranslationProviderConfiguration Configuration { get; }

        public CascadeItem CascadeItem { get; }
    }

    public class TranslationProviderConfiguration
    {
        public TranslationProviderConfiguration(CascadeItem cascadeItem)
        {
            CascadeItem = cascadeItem;
        }

        public CascadeItem CascadeItem { get; }
    }

    public class CascadeItem
    {
        public CascadeItem(bool overrideParent, params CascadeEntryItem[] cascadeEntryItems)
        {
            OverrideParent = overrideParent;
            CascadeEntryItems = cascadeEntryItems;
        }

        /// <summary>
        /// True when this cascade is used in place of its parent's.
        /// </summary>
        public bool OverrideParent { get; }

        public IEnumerable<CascadeEntryItem> CascadeEntryItems { get; }
    }

    public class CascadeEntryItem
    {
        public CascadeEntryItem(ITranslationProviderItem mainTranslationProviderItem)
        {
            MainTranslationProviderItem = mainTranslationProviderItem;
        }

        public ITranslationProviderItem MainTranslationProviderItem { get; }
    }

    public class TranslationProviderItem : ITranslationProviderItem
    {
    }
}
