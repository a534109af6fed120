/*
 * Penalty categories, numbered from zero in declaration order, so reordering changes their numeric
 * values.
 */
namespace Garletor.ProjectApi.AutomaticTasks.TranslateAndAnalyze.Model
{
    public enum PenaltyType
    {
        MemoryTagsDeleted,
        TagMismatch,
        MultipleTranslations,
        AutoLocalization,
        TextReplacement,
        Alignment,
        CharacterWidthDifference,
    }
}
