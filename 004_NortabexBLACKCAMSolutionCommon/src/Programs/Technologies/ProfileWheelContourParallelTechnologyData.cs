/*
 * Declares the two offset technology choices and the settings for contour-parallel profile-wheel
 * programs. These add a direction, a wheel width, a relative-program flag, the offset technology
 * and a spline converter to the shared profile-wheel data.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
	public enum OffsetTechnology
	{
		CalculatedInBlackCam,
		Control
	}

	public class ProfileWheelContourParallelTechnologyData : ProfileWheelTechnologyDataBase
	{
		/// <summary>
		/// fromLeftToRight, grindingWheelWidth, isRelativeProgram, offsetTechnology and
		/// converterSplines are kept here; all other arguments go to the base class in the same
		/// relative order.
		/// </summary>
		public ProfileWheelContourParallelTechnologyData(double overtravelLeft, double overtravelRight,
			double safetyPosition, double feed, bool fromLeftToRight,
			bool profileOriginOnLeftSide, double grindingWheelWidth, IToolContainer toolContainer, bool isRelativeProgram,
			string programName, IGrindingWheelContainer grindingWheel, OffsetTechnology offsetTechnology,
			IConverterSplines converterSplines)
			: base(overtravelLeft, overtravelRight, safetyPosition, feed,
				profileOriginOnLeftSide,
				toolContainer,
				programName,
				grindingWheel)
		{
			FromLeftToRight     = fromLeftToRight;
			GrindingWheelWidth  = grindingWheelWidth;
			IsRelativeProgram   = isRelativeProgram;
			OffsetTechnology    = offsetTechnology;
			// The converter is held by reference and shared with whoever passed it in.
			ConverterSplines    = converterSplines;
		}

		public bool FromLeftToRight { get; }
		public double GrindingWheelWidth { get; }
		public bool IsRelativeProgram { get; }
		public OffsetTechnology OffsetTechnology { get; }
		public IConverterSplines ConverterSplines { get; }
	}
}
