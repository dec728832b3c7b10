/*
 * Holds the immutable thread values used during grinding. The constructor passes the pitch through
 * ThreadTools, so a pitch close to a whole number of teeth per inch becomes exact.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Thread
{
	public class ThreadProperties : IThreadProperties
	{
		public ThreadProperties(double pitch, double referenceDiameter, bool externalGrinding, DressingPosition dressingPosition)
		{
			Pitch = ThreadTools.GetCorrectPitchFromRoundedValueBasedOnTeethPerInch(pitch);
			ReferenceDiameter = referenceDiameter;
			ExternalGrinding = externalGrinding;
			DressingPosition = dressingPosition;
		}

		public double Pitch { get; }

		public double ReferenceDiameter { get; }

		public bool ExternalGrinding { get; }

		public DressingPosition DressingPosition { get; }
	}
}
