/*
 * Holds the factors that GCodeInterpreter multiplies into every read value: ScalingFactor for all
 * words, XFactor for Z and R words, YFactor for X words.
 */
namespace Nortabex.PostProcessor.Classes.IsoReader
{
	public class GCodeInterpreterSettings
	{
		public GCodeInterpreterSettings(double scalingFactor, double xFactor, double yFactor)
		{
			ScalingFactor = scalingFactor;
			XFactor = xFactor;
			YFactor = yFactor;
		}

		public double ScalingFactor { get; }
		public double XFactor { get; }
		public double YFactor { get; }
	}
}
