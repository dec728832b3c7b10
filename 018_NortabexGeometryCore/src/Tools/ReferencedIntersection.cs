/*
 * An Intersection that also keeps its two input curves and caller-supplied indices, so results can
 * be traced back to their source. The base constructor computes the points before these are
 * assigned.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Tools
{
  public class ReferencedIntersection : Intersection
  {
    public ReferencedIntersection(ICurve curve1, ICurve curve2, int indexCurve1, int indexCurve2,
      bool contactsAreIntersections = false, double contactTolerance = 1e-8, double pointEqualityTolerance = 1e-12) :
      base(curve1, curve2, contactsAreIntersections, contactTolerance, pointEqualityTolerance)
    {
      // These hide the base's private curves and hold the original inputs, not any optimized
      // clone.
      Curve1 = curve1;
      Curve2 = curve2;
      IndexCurve1 = indexCurve1;
      IndexCurve2 = indexCurve2;
    }


    public ICurve Curve1 { get; }


    public ICurve Curve2 { get; }


    public int IndexCurve1 { get; }


    public int IndexCurve2 { get; }
  }
}
