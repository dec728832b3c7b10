/*
 * Computes an axis-aligned bounding box in the XY plane for a curve. The curve's extreme points
 * along X and along Y give the four box limits, and the tolerance is passed unchanged to the box.
 */
namespace Nortabex.Geometry.Core.Extensions
{
   using Nortabex.Geometry.Common;
   using Nortabex.Geometry.Core.Data;
   using Nortabex.Geometry.Core.Extensions.Extrema;
   using Nortabex.ToolCollection.TCMath.Geometry;

   public static class CurveBoundingBoxExtensions
   {
      public static BoundingBox CreateBoundingBox(this ICurve curve, double toleranceForIntersection = 1.0E-10)
      {
         var xs = curve.GetExtrema(ExtremumSelectorStore.XSelector);
         var ys = curve.GetExtrema(ExtremumSelectorStore.YSelector);
               
         return new BoundingBox(xs.Minimum.X, xs.Maximum.X, ys.Minimum.Y, ys.Maximum.Y, toleranceForIntersection);
      }
   }
}
