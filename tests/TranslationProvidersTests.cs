/*
 * Checks which cascade a language direction takes its main translation providers from.
 */
using Garletor.ProjectApi;
using Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Service;
using Xunit;

namespace BackEnd.Tests
{
    public class TranslationProvidersTests
    {
        [Fact]
        public void MainProviders_ComeFromTheDirectionsOwnCascadeOnlyWhenItOverridesItsParent()
        {
            var first = new TranslationProviderItem();
            var second = new TranslationProviderItem();
            var configurations = new TranslationProviderItem();
            var configuration = new TranslationProviderConfiguration(new CascadeItem(false, new CascadeEntryItem(configurations)));

            // The true flag marks a cascade that overrides its parent, so its own entries are
            // used, in order.
            var overriding = new LanguageDirection(configuration, new CascadeItem(true, new CascadeEntryItem(first), new CascadeEntryItem(second)));
            // A false flag makes the direction fall back to the configuration's cascade, so its
            // own entry, first, is ignored.
            var inheriting = new LanguageDirection(configuration, new CascadeItem(false, new CascadeEntryItem(first)));

            Assert.Equal(new[] { first, second }, new TranslationProviders(overriding).MainProviders());
            Assert.Equal(new[] { configurations }, new TranslationProviders(inheriting).MainProviders());
        }
    }
}
