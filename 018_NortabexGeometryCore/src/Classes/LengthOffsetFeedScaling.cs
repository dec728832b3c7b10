using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// Calculates new feedrates based on the rate of 'curve length : base curve length'.
    /// Leaves non-positive feedrates untouched.
    /// </summary>
    /// <seealso cref="Nortabex.Geometry.Core.Interfaces.IOffsetFeedScaling" />
    public class LengthOffsetFeedScaling : IOffsetFeedScaling
    {
        /// <summary>
        /// The feed scales with the length ratio. For example, feed 100 on a 10-long base with a
        /// 12-long offset gives 120. Zero, negative and NaN feeds are returned as they are.
        /// </summary>
        public double ScaleFeed(IContourCurve baseCurve, ICurve offsetCurve)
            => !(baseCurve.Feed > 0)
                ? baseCurve.Feed
                : baseCurve.Feed * offsetCurve.Length / baseCurve.Length;
    }

    /// <summary>
    /// Does not modify the feedrate.
    /// </summary>
    /// <seealso cref="Nortabex.Geometry.Core.Interfaces.IOffsetFeedScaling" />
    public class NoOffsetFeedScaling : IOffsetFeedScaling
    {
        /// <inheritdoc />
        public double ScaleFeed(IContourCurve baseCurve, ICurve offsetCurve) => baseCurve.Feed;
    }

    /// <summary>
    /// Calculates new inverse feedrates based on the rate of 'curve length : base curve length'.
    /// Leaves non-positive feedrates untouched.
    /// </summary>
    /// <seealso cref="Nortabex.Geometry.Core.Interfaces.IOffsetFeedScaling" />
    public class InverseOffsetFeedScaling : IOffsetFeedScaling
    {
        /// <inheritdoc />
        public double ScaleFeed(IContourCurve baseCurve, ICurve offsetCurve)
        {
            if (!(baseCurve.Feed > 0))
                return baseCurve.Feed;

            // Inverse scaling by radius: feed 100 with base radius 10 and offset radius 20 gives
            // 50.
            if (baseCurve is Arc baseArc)
                if (offsetCurve is Arc offsetArc)
                    return baseCurve.Feed * baseArc.Radius / offsetArc.Radius;

            // Inverse length ratio for spline pairs: base 10, offset 20 gives 50.
            if (baseCurve is BSpline && offsetCurve is BSpline)
                return baseCurve.Feed * baseCurve.Length / offsetCurve.Length;

            // In all other cases, return default as sensible
            return baseCurve.Feed;
        }
    }

    /// <summary>
    /// Calculates new feedrates based on the radial offsets between base contour and offset contour.
    /// Leaves non-positive feedrates untouched.
    /// </summary>
    /// <seealso cref="Nortabex.Geometry.Core.Interfaces.IOffsetFeedScaling" />
    public class NormalOffsetFeedScaling : IOffsetFeedScaling
    {
        /// <inheritdoc />
        public double ScaleFeed(IContourCurve baseCurve, ICurve offsetCurve)
        {
            if (!(baseCurve.Feed > 0))
                return baseCurve.Feed;

            // Direct radius ratio: feed 100 with radii 10 and 20 gives 200.
            if (baseCurve is Arc baseArc)
                if (offsetCurve is Arc offsetArc)
                    return baseCurve.Feed * offsetArc.Radius / baseArc.Radius;

            if (baseCurve is BSpline && offsetCurve is BSpline)
                return baseCurve.Feed * offsetCurve.Length / baseCurve.Length;

            // In all other cases, return default as sensible
            return baseCurve.Feed;
        }
    }
}
