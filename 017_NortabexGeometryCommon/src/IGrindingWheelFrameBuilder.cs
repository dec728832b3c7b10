/*
 * Wheel frame builder that exposes its wheel container and a validity check.
 */
using Nortabex.Annotations;

namespace Nortabex.Geometry.Common
{
    [ExcludedFromCodeAnalysis]
    public interface IGrindingWheelFrameBuilder : IGrindingToolFrameBuilder
    {
        IGrindingWheelContainer GrindingWheelContainer { get; }

        bool IsValid();
    }
}
