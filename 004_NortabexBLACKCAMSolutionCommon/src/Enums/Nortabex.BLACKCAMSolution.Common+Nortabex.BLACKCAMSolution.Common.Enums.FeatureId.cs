/*
 * Identifies the features that IFeatureAccessControl.IsFeatureEnabled checks; numbering starts at
 * 1 with Base, so no member has the value 0.
 */
using Aladdin.HASP.Envelope;

namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    [EnvelopeMethodProtectionAttributes(SymbolObfuscation = EnvelopeSymbolObfuscation.Full, CodeObfuscation = true)]
    public enum FeatureId
    {
        Base = 1,
        OutOfRoundGrinding, // Außerrundschleifen
        OutOfRoundAnalyzes, // AR-Analyse
        /// <summary>
        /// The explicit 6 restarts the count, so Profile becomes 7 and Thread becomes 8.
        /// </summary>
        DxfImportExport = 6, // DXF-Import/Export
        Profile, // Profil-Einstechen
        Thread // Gewindeschleifen
    }
}
