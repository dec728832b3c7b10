/*
 * Answers feature questions from the dongle through HaspTools: a workpiece feature is out-of-round
 * grinding or profile, and a roughing wheel feature is profile or thread.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.BLACKCAMSolution.License
{
    /// <summary>
    /// A feature is enabled only when the dongle enables it.
    /// </summary>
    public class FeatureAccessControl : IFeatureAccessControl
    {
        public bool IsAnyWorkpieceFeatureEnabled() => IsFeatureEnabled(FeatureId.OutOfRoundGrinding) || IsFeatureEnabled(FeatureId.Profile);

        public bool IsAnyRoughingWheelFeatureEnabled() => IsFeatureEnabled(FeatureId.Profile) || IsFeatureEnabled(FeatureId.Thread);

        public bool IsFeatureEnabled(FeatureId feature) => HaspTools.Instance.IsFeatureEnabled(feature);
    }
}
