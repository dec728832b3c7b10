/*
 * Stores a radius dimension as a start string and an arc curve; DimensionData keeps the decimal
 * places and scale.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	[Immutable]
	public class RadiusDimensionData : DimensionData
	{
		public RadiusDimensionData(
			int decimalPlaces,
			double scale,
			string start,
			CurveData arc)
			: base(decimalPlaces, scale)
		{
			this.Start = start;
			this.Arc = arc;
		}

		public string Start { get; }
		public CurveData Arc { get; }
	}
}
