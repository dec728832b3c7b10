using Nortabex.Geometry.Common;
using System.Collections.Generic;
using TopoDS;

namespace Nortabex.Geometry.Core.Interfaces {
  /// <summary>
  /// Both members take the plane as a root point and a normal vector, so the normal must have a
  /// nonzero length to define a plane.
  /// </summary>
  public interface IPlaneIntersection {

    /// <summary>
    /// Cuts the given shape with the give plane.
    /// </summary>
    /// <param name="shape">the shape to cut.</param>
    /// <param name="rootCuttingPlane">the root of the cutting plane.</param>
    /// <param name="normalCuttingPlane">the normal vector of the cutting plane.</param>
    TopoDS_Shape GetIntersectionShape(TopoDS_Shape shape, IPoint rootCuttingPlane,
                                                          IVector normalCuttingPlane);

    /// <summary>
    /// Intersects the given shape with the given plane. The third argument is a list of all curves built from
    /// the shape, that belong to the intersection.
    /// </summary>
    /// <param name="shape">the shape to get profile of.</param>
    /// <param name="rootCuttingPlane">the root of the cutting plane.</param>
    /// <param name="normalCuttingPlane">the normal vector of the gutting plane.</param>
    List<ICurve> GetIntersectionCurves(TopoDS_Shape shape, IPoint rootCuttingPlane,
                                                           IVector normalCuttingPlane);
  }
}
