/*
 * Extends the contour-parallel profile-wheel settings for a double dresser. The base offset
 * technology is always fixed to Control, and the dresser container is stored again under a hiding
 * ToolContainer property typed as IDoubleDresser.
 */
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
	public class ProfileWheelContourParallelDoubleDresserTechnologyData : ProfileWheelContourParallelTechnologyData,
		IDoubleDresserTechnologyData
	{
		public ProfileWheelContourParallelDoubleDresserTechnologyData(
			bool isDoubleProcessing,
			double overtravelLeft, double overtravelRight,
			double safetyPosition, double feed,
			bool fromLeftToRight,
			bool profileOriginOnLeftSide, double grindingWheelWidth,
			IDoubleDresser toolContainer,
			bool isRelativeProgram,
			string programName, IGrindingWheelContainer grindingWheel,
			IConverterSplines converterSplines) : base(overtravelLeft, overtravelRight, safetyPosition,
			feed, fromLeftToRight, profileOriginOnLeftSide, grindingWheelWidth, toolContainer, isRelativeProgram,
			programName, grindingWheel, OffsetTechnology.Control, converterSplines)
		{
			IsDoubleProcessing = isDoubleProcessing;
			ToolContainer      = toolContainer;
		}
		public bool IsDoubleProcessing { get; }
		/// <summary>
		/// Because this property hides the base one with new, code holding a base-typed reference
		/// sees the same object typed as IToolContainer.
		/// </summary>
		public new IDoubleDresser ToolContainer { get; }
	}
}
