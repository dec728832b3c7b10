/*
 * Adapts DivideWithRegularAngles to the point-producing interface. Each Divide call builds a new
 * divider from the stored curves and point count and returns its Points list.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Dividing
{
  public class DivideCurveToPointsRegularAngles : IDivideCurvesToPoints
  {
    public DivideCurveToPointsRegularAngles(List<ICurve> curves, int numberOfPoints)
    {
      this.Curves = curves;
      NumberOfPoints = numberOfPoints;
    }

    public List<ICurve> Curves { get; }
    public int NumberOfPoints { get; }
    public List<IPoint> Divide()
    {
      DivideWithRegularAngles d = new DivideWithRegularAngles(Curves, NumberOfPoints);
      return d.Points;
    }
  }
}
