// Plain stand-in for the translation product's Project API (a host that these machines lack):
// the levels a segment's confirmation can have. The values are the stand-in's own.
namespace Garletor.Core.Globalization
{
    public enum ConfirmationLevel
    {
        Unspecified,
        Draft,
        Translated,
        Reviewed,
        SignedOff,
    }
}
