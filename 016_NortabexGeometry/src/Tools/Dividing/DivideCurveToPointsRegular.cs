/*
 * Adapts Divide to the point-producing interface. Each Divide call builds a fresh divider over the
 * stored curves, using the height as maximum deflection, removing duplicate transition points, and
 * returning the resulting points.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Dividing
{
  public class DivideCurveToPointsRegular : IDivideCurvesToPoints
  {
    public DivideCurveToPointsRegular(List<ICurve> curves, double maxSegmentHeight, double maxSegmentLength)
    {
      this.Curves = curves;
      MaxSegmentHeigth = maxSegmentHeight;
      MaxSegmentLength = maxSegmentLength;
    }

    public List<ICurve> Curves { get; }
    public double MaxSegmentHeigth { get; }
    public double MaxSegmentLength { get; }

    public List<IPoint> Divide()
    {
      Divide d = new Divide(Curves, MaxSegmentHeigth, MaxSegmentLength);
      return d.Points;
    }
  }
}
