/*
 * Builds a planar biarc, two circular arcs joined at a middle point, from two endpoints and their
 * tangents, with every angle and rotation taken about the z axis. The constructor stores the
 * inputs. CalculateVectorsAndAngles then classifies the shape and picks the joint angle Theta,
 * which CalculateData needs to derive the centres, radii, the joint and its normal. The arcs are
 * solved in a frame rotated about Point1, and the results are rotated back.
 */
namespace Nortabex.Geometry.Tools.Converting
{
    using System;
    using Classes;
    using Common;
    using Nortabex.Annotations;
    using Core.Classes;
    using Core.Classes.Curves;
    using Core.Extensions;

    /// <summary>
    /// See http://planning.cs.uiuc.edu/node242.html
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class BiArc
    {
        public BiArc(Derivative derivative1, Derivative derivative2)
            : this(derivative1.Point, derivative1.Tangent, derivative2.Point, derivative2.Tangent)
        {
        }

        private readonly IVector _refVec = new Vector(0, 0, 1);
        public BiArc(IPoint point1, IVector tangent1, IPoint point2, IVector tangent2)
        {
            Point1 = point1;
            Tangent1 = tangent1;
            Point2 = point2;
            Tangent2 = tangent2;

            CalculateVectorsAndAngles();

           
            CalculateData();
        }

        public IPoint Point1 { get; private set; }

        public IPoint Point2 { get; private set; }

        /// <summary>
        /// Normale am Startpunkt des 1. Bogens
        /// </summary>
        public IVector Normal1 { get; private set; }

        public IPoint CenterPoint1 { get; private set; }

        /// <summary>
        /// Signed; zero for a line, and in the symmetric S case Radius2 is its negation.
        /// </summary>
        public double Radius1 { get; private set; }
        /// <summary>
        /// Normale am Endpunkt des 2. Bogens
        /// </summary>
        public IVector Normal2 { get; private set; }

        public double Radius2 { get; private set; }

        public IPoint CenterPoint2 { get; private set; }

        public IVector MiddleNormal { get; private set; }

        public IPoint MiddlePoint { get; private set; }

        public BiarcShapeType ShapeType { get; private set; }

        public double Alpha { get; private set; }

        public double Beta { get; private set; }

        private IVector Tangent1 { get; }

        private IVector Tangent2 { get; }

        /// <summary>
        /// Unit direction of the chord from Point1 to Point2.
        /// </summary>
        private IVector Normal { get; set; }

        private double Theta { get; set; }

        private void CalculateVectorsAndAngles()
        {
            Normal = (new Vector(Point1, Point2)).Normalize();

            // Both are negated angles about _refVec: the first from the chord to Tangent1, the
            // second from Tangent2 to the chord.
            Alpha = -Normal.GetIntersectionAngleWithRef(Tangent1, _refVec);
            Beta = -Tangent2.GetIntersectionAngleWithRef(Normal, _refVec);

            const double eps = 0.0000000001;

            // Same-sign angles give a C shape with Theta = Alpha; opposite signs give an S shape
            // with Theta = (3·Alpha − Beta)/2, e.g. Alpha 0.2 and Beta −0.4 give 0.5.
            if (Alpha * Beta >= eps)
            {
                ShapeType = BiarcShapeType.CShape;
                Theta = Alpha;
            }
            else if (Alpha * Beta < -eps)
            {
                ShapeType = BiarcShapeType.SShape;
                Theta = (3 * Alpha - Beta) / 2;
            }
            else
            {
                // A product within 1e-10 of zero, as when either tangent lies along the chord, is
                // handled as a straight line.
                ShapeType = BiarcShapeType.Line;
                Theta = 0;
            }
        }

        private void CalculateData()
        {
            if (ShapeType != BiarcShapeType.Line)
            {
                // Point2 and Tangent2 are rotated by −tempAngle about a z axis through Point1,
                // which stays put; in this working frame CenterPoint1 sits straight along y from
                // Point1.
                var tempAngle = -Tangent1.GetIntersectionAngleWithRef(new Vector(1, 0, 0), _refVec);
                var rotationAxis = new SimpleAxis(Point1, _refVec);
                Point2 = Point2.Rotate(rotationAxis, -tempAngle);
                var tempTangent2 = Tangent2.Rotate(rotationAxis.Direction, -tempAngle).Normalize();

                // Equal-magnitude S angles (within 1e-8): the joint is the chord midpoint.
                // CenterPoint1 = MiddlePoint + tempCoef·(−sin Theta, cos Theta), in the plane z =
                // 0, lands on the vertical through Point1, and CenterPoint2 uses the opposite y
                // offset at Point2's x.
                if (ShapeType == BiarcShapeType.SShape && Math.Abs(Math.Abs(Alpha) - Math.Abs(Beta)) < 0.00000001)
                {
                    MiddlePoint = (new Line(Point1, Point2)).MiddlePoint;

                    var tempVec = new Vector(-Math.Sin(Theta), Math.Cos(Theta), 0);
                    var tempCoef = (MiddlePoint.X - Point1.X) / (-tempVec.X);
                    CenterPoint1 = new Point(Point1.X, MiddlePoint.Y + tempCoef * tempVec.Y, 0);
                    Radius1 = CenterPoint1.Y - Point1.Y;

                    CenterPoint2 = new Point(Point2.X, MiddlePoint.Y - tempCoef * tempVec.Y, 0);
                    Radius2 = -Radius1;

                    MiddleNormal = (new Line(Point1, MiddlePoint)).EndPointTangentNormal.ReverseNormal().Normal;
                    MiddleNormal = MiddleNormal.RotateAroundZ(tempAngle);
                }
                else
                {
                    // General case: with n = (−sin Theta, cos Theta), the joint Point1 +
                    // Radius1·(e_y − n) equals CenterPoint1 − Radius1·n, so it lies on the first
                    // circle.
                    var tempVecPoint1 = new Vector(0, 1, 0);
                    var p1P2 = new Vector(Point1, Point2);

                    var tempVec = new Vector(Math.Cos(Theta), Math.Sin(Theta), 0);
                    var tempVec1 = tempVec.Add(tempTangent2.Multiply(-1));

                    var tangent1 = new Vector(-Math.Sin(Theta), Math.Cos(Theta), 0);
                    var tempVecRadiusScale = new Vector(0, 1, 0).Add(tangent1.Multiply(-1));

                    Radius1 = p1P2.Dot(tempVec1) / tempVecRadiusScale.Dot(tempVec1);
                    CenterPoint1 = Point1.Translate(tempVecPoint1.Multiply(Radius1));

                    MiddlePoint = Point1.Translate(tempVecRadiusScale.Multiply(Radius1));

                    var tempVecP2 = new Vector(new Point(0, 0, 0), Point2).Add(new Vector(new Point(0, 0, 0), MiddlePoint).Multiply(-1));
                    // The centre lies on MiddlePoint + r·n and Point2 lies on the circle: |d −
                    // r·n|² = r² gives r = |d|²/(2·d·n), with d = Point2 − MiddlePoint.
                    Radius2 = tempVecP2.Dot(tempVecP2) / (tempVecP2.Dot(tangent1) * 2);
                    CenterPoint2 = MiddlePoint.Translate(tangent1.Multiply(Radius2));

                    MiddleNormal = tangent1.Rotate(rotationAxis.Direction, tempAngle);
                }

                // Back to the input frame; Point2 returns to its input position, and MiddleNormal
                // was already rotated back above.
                Point1 = Point1.Rotate(rotationAxis, tempAngle);
                CenterPoint1 = CenterPoint1.Rotate(rotationAxis, tempAngle);

                MiddlePoint = MiddlePoint.Rotate(rotationAxis, tempAngle);
                Point2 = Point2.Rotate(rotationAxis, tempAngle);
                CenterPoint2 = CenterPoint2.Rotate(rotationAxis, tempAngle);

                // Endpoint normals use the unrotated input tangents turned a quarter turn about z.
                Normal1 = Tangent1.Rotate(_refVec, Math.PI / 2).Normalize();
                Normal2 = Tangent2.Rotate(_refVec, Math.PI / 2).Normalize();
            }
            else
            {
                // Line: zero radii, endpoint copies as centres, the midpoint as joint and the
                // chord turned a quarter turn as its normal; Normal1 and Normal2 stay null.
                Radius1 = Radius2 = 0;
                CenterPoint1 = new Point(Point1);
                CenterPoint2 = new Point(Point2);
                MiddlePoint = new Point((Point1.X + Point2.X) / 2, (Point1.Y + Point2.Y) / 2, (Point1.Z + Point2.Z) / 2);
                MiddleNormal = (new Vector(Point1, Point2)).Normalize().RotateAroundZ(Math.PI / 2);
            }
        }
    }
}
