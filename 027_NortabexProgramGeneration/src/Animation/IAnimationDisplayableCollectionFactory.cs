using Nortabex.ProgramGeneration.Common;

namespace Nortabex.ProgramGeneration.Animation
{
	/// <summary>
	/// Provides a method to create all the animation data for a <see cref="AnimationGraphsProfileWheel"/>.
	/// </summary>
	public interface IAnimationDisplayableCollectionFactory
	{
		/// <summary>
		/// Creates the animation displayable collection profile wheel.
		/// </summary>
		/// <param name="profileWheelProgram">The profile wheel program.</param>
		/// <param name="singleDresserTechnologyData">The profile wheel technology data.</param>
		/// <returns>A <see cref="AnimationGraphsProfileWheel"/>.</returns>
		AnimationGraphsProfileWheel CreateAnimationDisplayableCollectionProfileWheel( BLACKCAMSolution.Common.Programs.IProfileWheelProgram profileWheelProgram, BLACKCAMSolution.Common.Programs.ProfileWheelTechnologyData<Geometry.Common.IProfilingTool> singleDresserTechnologyData );

		/// <summary>
		/// Creates the animation displayable collection for the profile wheel roughing program.
		/// </summary>
		/// <param name="profileWheelProgram">The profile wheel program.</param>
		/// <param name="roughingCurves">The roughing curves.</param>
		/// <param name="singleDresserTechnologyData">The profile wheel technology data.</param>
		/// <param name="grindingWheel">The grinding wheel.</param>
		/// <param name="translationVector">the translation vector of the curves in the grinding wheel coordinate system.
		/// If <c>null</c> the standard initial profile is selected and its translation vector is selected.</param>
		/// <returns>A <see cref="AnimationGraphsRoughingWheel"/>.</returns>
		AnimationGraphsRoughingWheel CreateAnimationDisplayableCollectionProfileWheelRoughing( BLACKCAMSolution.Common.Programs.IProfileWheelRoughingProgram profileWheelProgram, Roughing.RoughingCurves roughingCurves, TechnologyData.ProfileWheelRoughingTechnologyData<Geometry.Common.IProfilingTool> singleDresserTechnologyData,
			ToolCollection.TCGrinding.Tools.GrindingWheel.GrindingWheel grindingWheel, Geometry.Common.IVector translationVector );

		/// <summary>
		/// Creates the animationable collection for the profile wheel roughing program with the double dresser approach.
		/// </summary>
		/// <param name="profileWheelProgram">The profile wheel program.</param>
		/// <param name="roughingCurves">The roughing curves.</param>
		/// <param name="technologyData">The profile wheel technology data.</param>
		/// <param name="grindingWheel">The grinding wheel.</param>
		/// <param name="translationVector">the translation vector of the curves in the grinding wheel coordinate system.
		/// If <c>null</c> the standard initial profile is selected and its translation vector is selected.</param>
		/// <returns>A <see cref="AnimationGraphsRoughingWheelDoubleDresser"/>.</returns>
		AnimationGraphsRoughingWheelDoubleDresser CreateAnimationDisplayableCollectionProfileWheelDoubleDresserRoughing( BLACKCAMSolution.Common.Programs.IProfileWheelRoughingProgram profileWheelProgram, Roughing.RoughingCurves roughingCurves,
			 TechnologyData.ProfileWheelRoughingTechnologyData<BLACKCAMSolution.Common.IDoubleDresser> technologyData,
			ToolCollection.TCGrinding.Tools.GrindingWheel.GrindingWheel grindingWheel, Geometry.Common.IVector translationVector );

		/// <summary>
		/// Creates the animation displayable collection profile wheel double dresser.
		/// </summary>
		/// <param name="profileWheelProgram">The profile wheel program.</param>
		/// <param name="technologyData">The profile wheel technology data.</param>
		/// <returns>A <see cref="AnimationGraphsProfileWheelDoubleDresser"/>.</returns>
		AnimationGraphsProfileWheelDoubleDresser CreateAnimationDisplayableCollectionProfileWheelDoubleDresser( BLACKCAMSolution.Common.Programs.IProfileWheelProgram profileWheelProgram,
			BLACKCAMSolution.Common.Programs.ProfileWheelTechnologyData<BLACKCAMSolution.Common.IDoubleDresser> technologyData );
	}
}
