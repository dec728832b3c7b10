/*
 * Fits a biarc between two points with given tangents. A biarc is two circular arcs that touch at
 * MiddlePoint, with both centers on one line through it, and it lies in the plane normal to the Z
 * axis. CalculateVectorsAndAngles compares the tangents with the chord and picks the shape.
 * CalculateRadius then solves both radii in a frame where Tangent1 runs along +X and rotates the
 * results back.
 */
using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Geometry.Tools.ToArcConverter
{
  [ExcludedFromCodeAnalysis]
  public class BiArc
  {
    public BiArc(Derivative derivative1, Derivative derivative2) : this(
      derivative1.Point, derivative1.Tangent,
      derivative2.Point, derivative2.Tangent)
    { }
    private readonly IVector _refVec = new Vector(0, 0, 1);

    public BiArc(IPoint point1, IVector tangent1, IPoint point2, IVector tangent2)
    {
      Point1 = point1;
      Tangent1 = tangent1;
      Point2 = point2;
      Tangent2 = tangent2;
      // Order matters: CalculateRadius reads the ShapeType and Theta that
      // CalculateVectorsAndAngles sets.
      CalculateVectorsAndAngles();
      CalculateRadius();
    }

    public IPoint Point1 { get; private set; }
    public IPoint Point2 { get; private set; }

    public IVector Normal1 { get; private set; }
    public IPoint CenterPoint1 { get; private set; }
    public double Radius1 { get; private set; }
    public IVector Normal2 { get; private set; }
    public double Radius2 { get; private set; }
    public IPoint CenterPoint2 { get; private set; }

    private IVector Tangent1 { get; }
    private IVector Tangent2 { get; }

    public IVector MiddleNormal { get; private set; }
    public IPoint MiddlePoint { get; private set; }
    private IVector Normal { get; set; }
    public BiarcShapeType ShapeType { get; private set; }

    public double Alpha { get; private set; }

    public double Beta { get; private set; }

    private double Theta { get; set; }

    private void CalculateVectorsAndAngles()
    {
      Normal = new Vector(Point1, Point2).Normalize();
      Alpha = -Normal.GetIntersectionAngleWithRef(Tangent1, _refVec);
      Beta = -Tangent2.GetIntersectionAngleWithRef(Normal, _refVec);
      double epsilon = 1e-10;
      // The sign of Alpha * Beta picks the shape, with a tolerance of 1e-10 on the product. Alpha
      // 0.2 with Beta 0.3 gives C and Theta 0.2. Alpha 0.2 with Beta -0.1 gives S and Theta (0.6 +
      // 0.1) / 2 = 0.35. Both values at 1e-6 give a product of 1e-12, so the shape is Line.
      if (Alpha*Beta >= epsilon)
      {
        ShapeType = BiarcShapeType.CShape;
        Theta = Alpha;
      }
      else
      {
        if (Alpha*Beta < -epsilon)
        {
          ShapeType = BiarcShapeType.SShape;
          Theta = (3*Alpha - Beta)/2.0;
        }
        else
        {
          ShapeType = BiarcShapeType.Line;
          Theta = 0;
        }
      }
    }

    private void CalculateRadius()
    {
      if (ShapeType != BiarcShapeType.Line)
      {
        Vector yAxis = new Vector(0.0, 1.0, 0.0);
        // theta is Tangent1's angle from the X axis. Rotating Point2 and Tangent2 by -theta about
        // Point1 gives a local frame in which Tangent1 runs along +X.
        double theta = -Tangent1.GetIntersectionAngleWithRef(
          new Vector(1.0, 0.0, 0.0), _refVec);
        Axis axis = new Axis(Point1, _refVec);
        Point2 = Point2.Rotate(axis, -theta);
        IVector t2 = Tangent2.Rotate(axis, -theta).Normalize();
        Vector d = new Vector(Point1, Point2);
        var interVecP1 = new Vector(Math.Cos(Theta), Math.Sin(Theta), 0.0);
        IVector vec = interVecP1.Add(t2.Multiply(-1));
        Vector interVecP2 = new Vector(-Math.Sin(Theta), Math.Cos(Theta), 0.0);
        IVector bottomFraction = new Vector(0, 1, 0).Add(interVecP2.Multiply(-1));
        // In the local frame, the first center lies straight above or below Point1. MiddlePoint is
        // the first circle's point at angle Theta: Point1 + Radius1 * (sin Theta, 1 - cos Theta).
        // Radius1 keeps its sign, so a negative value puts CenterPoint1 below Point1.
        Radius1 = d.Dot(vec) / bottomFraction.Dot(vec);
        CenterPoint1 = Point1.Translate(yAxis.Multiply(Radius1));
        MiddlePoint = Point1.Translate(bottomFraction.Multiply(Radius1));
        IVector fraction = (new Vector(new Point(0, 0, 0), Point2))
          .Add((new Vector(new Point(0, 0, 0), MiddlePoint))
          .Multiply(-1));
        // With f = Point2 - MiddlePoint and the center at MiddlePoint + R2 * interVecP2, R2 = |f|²
        // / (2 f·interVecP2) puts MiddlePoint and Point2 at equal distance from that center.
        Radius2 = fraction.Dot(fraction) / (fraction.Dot(interVecP2) * 2);
        CenterPoint2 = MiddlePoint.Translate(interVecP2.Multiply(Radius2));
        // Rotating by theta undoes the earlier -theta, and Point1 and Point2 are overwritten with
        // the values after this round trip.
        Point1 = Point1.Rotate(axis, theta);
        CenterPoint1 = CenterPoint1.Rotate(axis, theta);
        MiddlePoint = MiddlePoint.Rotate(axis, theta);
        Point2 = Point2.Rotate(axis, theta);
        CenterPoint2 = CenterPoint2.Rotate(axis, theta);
        Normal1 = Tangent1.Rotate(new Axis(Point1, _refVec), Math.PI / 2).Normalize();
        Normal2 = Tangent2.Rotate(new Axis(Point2, _refVec), Math.PI / 2).Normalize();
        MiddleNormal = interVecP2.Rotate(axis, theta);
      }
      else
      {
        // In the Line case, Normal1, Normal2 and MiddleNormal stay unset, and MiddlePoint is the
        // chord's midpoint.
        Radius1 = Radius2 = 0;
        CenterPoint1 = new Point(Point1);
        CenterPoint2 = new Point(Point2);
        MiddlePoint = new Point((Point1.X + Point2.X) / 2, (Point1.Y + Point2.Y) / 2, (Point1.Z + Point2.Z) / 2);
      }
    }

    private void CalculateCenterPoints()
    {
      IVector Normal1 = Tangent1.Rotate(new Axis(Point1, _refVec), Math.PI / 2).Normalize();
      IVector Normal2 = Tangent2.Rotate(new Axis(Point2, _refVec), Math.PI / 2).Normalize();
      IVector normal2 = Normal.Rotate(new Axis(new Point(0, 0, 0), _refVec), -Math.PI / 2).Normalize();
      Normal1.Add(normal2.Multiply(-1)).Normalize();

      int sign = 1;
      if ((ShapeType == BiarcShapeType.SShape) && (Alpha < 0))
        sign = -1;
      CenterPoint1 = Point1.Translate(Normal1.Multiply(sign * Radius1));
      MiddlePoint = CenterPoint1.Translate(normal2.Multiply(sign * Radius1));
      sign = 1;
      if ((ShapeType == BiarcShapeType.SShape) && (Beta < 0))
        sign = -1;
      CenterPoint2 = Point2.Translate(Normal2.Multiply(Radius2));
      this.Normal1 = new Vector(CenterPoint1, Point1).Normalize();
      MiddleNormal = new Vector(CenterPoint1, MiddlePoint).Normalize();
      this.Normal2 = new Vector(CenterPoint2, Point2).Normalize();
    }
  }
}
