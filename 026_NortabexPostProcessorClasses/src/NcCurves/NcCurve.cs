/*
 * Pairs a contour curve with the feed, B angle, radius-compensation flag and curve type used when
 * emitting it, plus an NC line index that starts at -1. Feed and BAngle are copied from the curve
 * once, at construction, so later edits to the curve do not reach them.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.PostProcessor.Classes.NcCurves
{
    public class NcCurve
    {
#region Constructors

		/// <summary>
		/// Chains to the main constructor with no curve, so Feed becomes -1 and BAngle becomes NaN.
		/// </summary>
		public NcCurve()
			: this(null, false)
		{
		}

		public NcCurve(IContourCurve curve, bool needsToolRadiusCompensation, NcCurveType type = NcCurveType.Profile)
		{
			Curve = curve;
			Feed = curve != null ? curve.Feed : -1;
			BAngle = curve != null ? curve.BAngle : double.NaN;
			NeedsToolRadiusCompensation = needsToolRadiusCompensation;
			Type = type;
			NcLineIndex = -1;
		}

#endregion Constructors

#region Properties

		public IContourCurve Curve { get; set; }
		public double Feed { get; set; }
		public double BAngle { get; set; }
		public bool NeedsToolRadiusCompensation { get; set; }
        public NcCurveType Type { get; set; }
        public int NcLineIndex { get; set; }

#endregion Properties

#region Methods

		/// <summary>
		/// Curve must be non-null here, because its Clone is called for a deep copy of the
		/// geometry.
		/// </summary>
		public NcCurve Clone()
		{
			return new NcCurve
			       {
						Curve = (IContourCurve)Curve.Clone(),
						Feed = Feed,
						BAngle = BAngle,
						NeedsToolRadiusCompensation = NeedsToolRadiusCompensation,
						Type = Type,
						NcLineIndex = NcLineIndex
			       };
		}

#endregion Methods
	}
}
