/*
 * Declares the factory that bundles animation displayables for grinding a workpiece profile from
 * input curves, NC curve data and technology data.
 */
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.ProgramGeneration.Animation
{
    public interface IAnimationWorkpieceDisplayableCollectionFactory
    {
        AnimationGraphsProfileWorkpiece CreateAnimationDisplayableCollectionProfileWorkpiece(
            IInputCurves inputCurves,
            IProgramCurveData programCurveData,
            WorkpieceProfileTechnologyData workpieceProfileTechnologyData);
    }
}
