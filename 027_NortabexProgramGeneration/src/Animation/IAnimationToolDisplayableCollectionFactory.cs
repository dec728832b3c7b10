/*
 * Declares how animation displayables are built for profile-wheel dressing programs, with one
 * method for each combination of contour-parallel or roughing and single or double dresser.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.ProgramGeneration.Animation
{
    public interface IAnimationToolDisplayableCollectionFactory
    {
        /// <summary>
        /// Contour-parallel with a single dresser needs only the curve data and technology data.
        /// </summary>
        AnimationGraphsProfileWheel CreateAnimationDisplayableCollectionProfileWheel(IProgramCurveData programCurveData,
            ProfileWheelContourParallelTechnologyData singleDresserContourParallelTechnologyData);

        /// <summary>
        /// Both roughing variants also take the grinding wheel and a translation vector explicitly,
        /// besides the roughing curve data.
        /// </summary>
        AnimationGraphsRoughingWheel CreateAnimationDisplayableCollectionProfileWheelRoughing(
            IProgramCurveDataRoughing programCurveData,
            ProfileWheelRoughingTechnologyData singleDresserTechnologyData, IEdgedWheelPanelItemCollection grindingWheel,
         IVector translationVector);

        AnimationGraphsRoughingWheelDoubleDresser CreateAnimationDisplayableCollectionProfileWheelDoubleDresserRoughing(
            IProgramCurveDataRoughing programCurveData, ProfileWheelRoughingDoubleDresserTechnologyData technologyData,
            IEdgedWheelPanelItemCollection grindingWheel, IVector translationVector);

        /// <summary>
        /// Contour-parallel counterpart for two dressers, again without wheel or translation
        /// arguments.
        /// </summary>
        AnimationGraphsProfileWheelDoubleDresser CreateAnimationDisplayableCollectionProfileWheelDoubleDresser(
            IProgramCurveData programCurveData,
            ProfileWheelContourParallelDoubleDresserTechnologyData contourParallelTechnologyData);
    }
}
