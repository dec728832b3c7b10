/*
 * Reports whether a FeatureId is enabled, and whether any workpiece or roughing wheel feature is
 * enabled.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IFeatureAccessControl
    {

        bool IsAnyWorkpieceFeatureEnabled();
        bool IsAnyRoughingWheelFeatureEnabled();

        bool IsFeatureEnabled(FeatureId feature);
    }
}
