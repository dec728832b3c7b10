/*
 * Immutable set of out-of-round grinding parameters: wheel diameter, whether grinding is external,
 * whether the wheel sits behind center, rotation direction, lift value and feed type. The
 * constructor fixes each value, and all are exposed read-only.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.TechnologyData
{
	public class OutOfRoundTechnologyData
	{
		public OutOfRoundTechnologyData(double wheelDiameter, bool externalGrinding, bool behindCenter, Direction rotationDirection, double liftValue, ConstFeed feedType)
		{
			WheelDiameter = wheelDiameter;
			ExternalGrinding = externalGrinding;
			BehindCenter = behindCenter;
			RotationDirection = rotationDirection;
			LiftValue = liftValue;
			FeedType = feedType;
		}

		public double WheelDiameter { get; }
		public bool ExternalGrinding { get; }
		public bool BehindCenter { get; }
		public Direction RotationDirection { get; }
		public double LiftValue { get; }
		public ConstFeed FeedType { get; }
	}
}
