/*
 * Answers feature checks, either for one FeatureId or for any workpiece or roughing-wheel feature.
 */
using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Common
{
    public interface IFeatureAccessControl
    {
        bool IsAnyWorkpieceFeatureEnabled();
        bool IsAnyRoughingWheelFeatureEnabled();
        bool IsFeatureEnabled(FeatureId feature);
    }
}
