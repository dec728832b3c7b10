/*
 * Identifies the features passed to IFeatureAccessControl.IsFeatureEnabled; values are explicit
 * and skip 4 and 5, so existing numbers must stay fixed.
 */
using Aladdin.HASP.Envelope;

namespace Nortabex.EvdaRix.Common.Enums
{
    [EnvelopeMethodProtectionAttributes(SymbolObfuscation = EnvelopeSymbolObfuscation.Encrypt, CodeObfuscation = true)]
    public enum FeatureId
    {
        Base = 1,
        OutOfRoundGrinding = 2,
        OutOfRoundAnalyzes = 3,
        DxfImportExport = 6,
        Profile = 7,
        Thread = 8
    }
}
