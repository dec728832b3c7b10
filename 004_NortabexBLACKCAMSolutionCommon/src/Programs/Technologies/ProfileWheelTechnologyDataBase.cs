/*
 * Abstract base for the settings shared by profile-wheel programs: left and right overtravel,
 * safety position, feed, the side the profile origin is on, the tool container and the grinding
 * wheel container. The program name is kept by NcTechnologyData.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs.Technologies
{
	public abstract class ProfileWheelTechnologyDataBase : NcTechnologyData
	{
		/// <summary>
		/// The constructor is protected, so instances exist only through derived classes.
		/// </summary>
		protected ProfileWheelTechnologyDataBase(double overtravelLeft, double overtravelRight, double safetyPosition,
			double feed,  bool profileOriginOnLeftSide, IToolContainer toolContainer, 
			string programName, IGrindingWheelContainer grindingWheel) : base(programName)
		{
			OvertravelLeft = overtravelLeft;
			OvertravelRight = overtravelRight;
			SafetyPosition = safetyPosition;
			Feed   = feed;
			ProfileOriginOnLeftSide = profileOriginOnLeftSide;
			ToolContainer = toolContainer;
			GrindingWheel = grindingWheel;
		}

		public double OvertravelLeft { get; }
		public double OvertravelRight { get; }
		public double SafetyPosition { get; }
		public double Feed { get; }
		public bool ProfileOriginOnLeftSide { get; }
		public IToolContainer ToolContainer { get; }
		public IGrindingWheelContainer GrindingWheel { get; }
	}
}
