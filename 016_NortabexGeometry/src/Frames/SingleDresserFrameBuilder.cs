/*
 * Builds the 2D outline of a dresser. An arc of Radius centred at the origin spans the front angle
 * symmetrically about +Y, angled lines run from its ends to two corner points Width apart, and
 * straight edges drop AdditionalLength along −Y from those corners. GetArcPoints and
 * GetCornerPoints supply every endpoint, and the edge builders turn those points into curves. The
 * public methods assemble subsets, rotate them about Z by Angle, then pass them through
 * RotateUpwardsDownwards for the dressing direction. GetFrameCurves and the roughing builder add
 * no frame curves when IsValid fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Frames
{
    public class SingleDresserFrameBuilder : DresserFrameBuilder, ISingleDresserFrameBuilder
    {
        public SingleDresserFrameBuilder(double radius, double angleFront, double angle, double width, DressingDirection dressingDirection, double length = 50d) :
                base(new Vector(0d, 0d, 0d), dressingDirection)
        {
            AdditionalLength = length;
            Radius = radius;
            // Both angles arrive in degrees and are stored in radians; for example, 90 becomes
            // π/2.
            AngleFront = angleFront * Math.PI / 180d;
            Angle = angle * Math.PI / 180d;
            Width = width;
        }

        #region Fields

        private double AdditionalLength { get; }
        private double Radius { get; }
        private double AngleFront { get; }
        private double Angle { get; }
        private double Width { get; }

        /// <summary>
        /// Tolerance guards lengths and radii, and AngularTolerance guards angles, though the
        /// cutting frame also compares the radius against AngularTolerance.
        /// </summary>
        private static double Tolerance => 0.00000001d;
        private static double AngularTolerance => 0.000001d; 

        #endregion

        #region Methods

        public List<ICurve> GetCuttingFrameCurves()
        {
            // With a radius the cutting frame is the arc alone. With a zero radius both arc points
            // sit at the origin, so the two angled edges, if present, meet there in a V.
            var frameCurves = Math.Abs(Radius) > AngularTolerance
                    ? GetArcEdge()
                    : GetCurvesWithoutRadius();
            frameCurves = frameCurves.Rotate(new SimpleAxis(new Point(0, 0, 0), new Vector(0d, 0d, 1d)), Angle).ToList();
            return frameCurves.RotateUpwardsDownwards(DressingDirection);

            List<ICurve> GetCurvesWithoutRadius()
            {
                var curvesWithoutRadius = GetLeftAngledEdge();
                curvesWithoutRadius.AddRange(GetRightAngledEdge());
                return curvesWithoutRadius;
            }
        }

        public List<ICurve> GetContactFrameCurvesForParallelDressing()
        {
            // Uses the open frame at z = 0 with no closing line; GetFrameCurves has already
            // rotated it by Angle.
            var contactFrameCurvesForParallelDressing = GetFrameCurves(0d, false);
            return contactFrameCurvesForParallelDressing.RotateUpwardsDownwards(DressingDirection);
        }

        public List<ICurve> GetContactFrameCurvesForRoughing()
        {
            var frameCurves = new List<ICurve>();
            // Unlike GetFrameCurves, each side gets either its angled edge or its straight edge,
            // never both.
            if (IsValid())
            {
                AddLeftEdgesToFrameCurves();
                frameCurves.AddRange(GetArcEdge());
                AddRightEdgesToFrameCurves();
                frameCurves = frameCurves.Rotate(new SimpleAxis(new Point(0, 0, 0), new Vector(0d, 0d, 1d)), Angle).ToList();
                ExtendStartAndEndEdge();
            }

            frameCurves = frameCurves.RotateUpwardsDownwards(DressingDirection);
            return frameCurves;

            void AddLeftEdgesToFrameCurves() =>
                    frameCurves.AddRange(Width > MinimumWidth() && AngleFront > AngularTolerance ? GetLeftAngledEdge() : GetLeftEdge());

            void AddRightEdgesToFrameCurves() =>
                    frameCurves.AddRange(Width > MinimumWidth() && AngleFront > AngularTolerance ? GetRightAngledEdge() : GetRightEdge());

            // This only runs after a valid build, where each side has added exactly one curve, so
            // First and Last exist. The first start parameter is lowered and the last end
            // parameter is raised by AdditionalLength.
            void ExtendStartAndEndEdge()
            {
                var firstCurve = frameCurves.First();
                frameCurves[0] = CurveFactory.CreateCurve(firstCurve, firstCurve.Start - AdditionalLength, firstCurve.End);

                var lastCurve = frameCurves.Last();
                frameCurves[frameCurves.Count - 1] = CurveFactory.CreateCurve(lastCurve, lastCurve.Start, lastCurve.End + AdditionalLength);
            }
        }

        public bool IsValid()
        {
            // && binds tighter than ||, so either a positive front angle needs Width of at least
            // the chord, or a zero front angle needs Width equal to the diameter. For example,
            // with Radius 2 and a 90° front angle the chord is about 2.83, so Width 4 is valid and
            // Width 2 is not.
            return Width > 0 && AngleFront > 0 && Width >= MinimumWidth() ||
                   Math.Abs(AngleFront) < AngularTolerance && Math.Abs(2 * Radius - Width) < Tolerance;
        }

        public override List<ICurve> GetClosedFrameCurves(double zCoordinate = 0, int number = -1)
        {
            var frameCurves = GetFrameCurves(zCoordinate);

            // -1 means no label; any other number adds its digits as curves placed near the lower
            // end of the side edges.
            if (number != -1)
            {
                frameCurves.AddRange(GetNumberCurvesTranslated());
            }

            // The label curves are added before this step, so they get the same dressing-direction
            // transform as the frame.
            frameCurves = frameCurves.RotateUpwardsDownwards(DressingDirection);

            return frameCurves;

            List<ICurve> GetNumberCurvesTranslated()
            {
                var numberCurves = CreateNumberCurves(number);
                Vector translationVector;
                // Downwards places the text 1 unit above corner Y − AdditionalLength. Otherwise
                // the text is first turned by π and placed 6 units above instead. Both cases then
                // rotate by Angle like the frame.
                if (DressingDirection == DressingDirection.Downwards)
                {
                    translationVector = new Vector(0, GetCornerPoints(zCoordinate).Item1.Y - AdditionalLength + 1, 0);
                    numberCurves = numberCurves.Translate(translationVector).Rotate(new SimpleAxis(new Vector(0d, 0d, 1d)), Angle)
                                               .ToList();
                }
                else
                {
                    const double rotationAngle = Math.PI;
                    numberCurves = numberCurves.Rotate(new SimpleAxis(new Vector(0d, 0d, 1d)), rotationAngle).ToList();
                    translationVector = new Vector(0, GetCornerPoints(zCoordinate).Item1.Y - AdditionalLength + 6, 0);
                    numberCurves = numberCurves.Translate(translationVector).Rotate(new SimpleAxis(new Vector(0d, 0d, 1d)), Angle).ToList();
                }

                return numberCurves;
            }

            List<ICurve> CreateNumberCurves(int tmpNr) =>
                    new DimensionString(0.5, tmpNr.ToString(), Alignment.Center).Select(x => CurveFactory.CreateCurve(x)).ToList();
        }

        private double MinimumWidth()
        {
            // This equals the chord 2·Radius·cos(AngleFront/2) between the arc ends.
            return 2 * GetArcPoints().Item2.X;
        }

        private (Point, Point) GetCornerPoints(double zCoordinate = 0)
        {
            var points = GetArcPoints(zCoordinate);
            var p1 = points.Item1;
            var p2 = points.Item2;

            if (AngleFront > Tolerance && Width > MinimumWidth())
            {
                // The arc points mirror each other, so delta = (Width − chord)/2. Each corner
                // moves delta outward and delta/tan(AngleFront/2) down. For example, with Radius
                // 2, a 90° front angle and Width 4.83, the chord is 2.83, delta and height are
                // both 1, and the corners are (±2.41, 0.41).
                var delta = ((Width - points.Item2.X) + points.Item1.X) / 2;
                var height = delta / Math.Tan(AngleFront / 2);
                p1 = new Point(points.Item1.X - delta, points.Item1.Y - height, zCoordinate);
                p2 = new Point(points.Item2.X + delta, points.Item2.Y - height, zCoordinate);
            }

            return (p1, p2);
        }

        private (Point, Point) GetArcPoints(double zCoordinate = 0)
        {
            // The left point is at angle π − AngleFront/2 and the right at AngleFront/2, symmetric
            // about the Y axis.
            var tmpAngle = Math.PI - AngleFront / 2;
            var p1 = new Point(Radius * Math.Cos(tmpAngle), Radius * Math.Sin(tmpAngle), zCoordinate);
            tmpAngle = AngleFront / 2;
            var p2 = new Point(Radius * Math.Cos(tmpAngle), Radius * Math.Sin(tmpAngle), zCoordinate);
            return (p1, p2);
        }

        private List<ICurve> GetLeftEdge(double zCoordinate = 0)
        {
            var retval = new List<ICurve>();
            var cPoints = GetCornerPoints(zCoordinate);
            var p1 = cPoints.Item1;
            // Runs upward from AdditionalLength below the left corner, so the chain continues into
            // the angled edge.
            retval.Add(new Line(p1.Translate(new Vector(0d, -AdditionalLength)), p1));
            return retval;
        }

        private List<ICurve> GetLeftAngledEdge(double zCoordinate = 0)
        {
            var retval = new List<ICurve>();
            if (Width > MinimumWidth() && AngleFront > AngularTolerance)
            {
                var cornerPoints = GetCornerPoints(zCoordinate);
                var p1 = cornerPoints.Item1;
                var arcPoints = GetArcPoints(zCoordinate);
                var p2 = arcPoints.Item1;
                retval.Add(new Line(p1, p2));
            }

            return retval;
        }

        private List<ICurve> GetArcEdge(double zCoordinate = 0)
        {
            var retval = new List<ICurve>();
            if (Radius > Tolerance)
            {
                var arcPoints = GetArcPoints(zCoordinate);
                // Built from the right point to the left, then reversed, so it runs left to right
                // in chain order.
                retval.Add(new Arc(new Axis(new Point(0, 0, zCoordinate)), Radius, arcPoints.Item2, arcPoints.Item1).Reverse());
            }

            return retval;
        }

        private List<ICurve> GetRightAngledEdge(double zCoordinate = 0)
        {
            var retval = new List<ICurve>();
            if (Width > MinimumWidth() && AngleFront > AngularTolerance)
            {
                var arcPoints = GetArcPoints(zCoordinate);
                var p1 = arcPoints.Item2;
                var cornerPoints = GetCornerPoints(zCoordinate);
                var p2 = cornerPoints.Item2;
                retval.Add(new Line(p1, p2));
            }

            return retval;
        }

        private List<ICurve> GetRightEdge(double zCoordinate = 0)
        {
            var retval = new List<ICurve>();
            var p2 = GetCornerPoints(zCoordinate).Item2;
            // Mirrors GetLeftEdge but runs downward from the right corner.
            retval.Add(new Line(p2, p2.Translate(new Vector(0d, -AdditionalLength))));
            return retval;
        }

        private List<ICurve> GetFrameCurves(double zCoordinate = 0, bool closeFrame = true)
        {
            var frameCurves = new List<ICurve>();
            if (IsValid())
            {
                // Edges are added in chain order; the angled edges and the arc may be empty, but
                // both straight edges are always present.
                frameCurves.AddRange(GetLeftEdge(zCoordinate));
                frameCurves.AddRange(GetLeftAngledEdge(zCoordinate));
                frameCurves.AddRange(GetArcEdge(zCoordinate));
                frameCurves.AddRange(GetRightAngledEdge(zCoordinate));
                frameCurves.AddRange(GetRightEdge(zCoordinate));
                CloseFrame();
                frameCurves = frameCurves.Rotate(new SimpleAxis(new Point(0, 0, 0), new Vector(0d, 0d, 1d)), Angle).ToList();
            }

            return frameCurves;

            void CloseFrame()
            {
                if (closeFrame)
                {
                    // Joins the lower end of the right edge back to the lower end of the left
                    // edge, before the rotation so that this line turns too.
                    frameCurves.Add(new Line(frameCurves.Last().EndPoint, frameCurves.First().StartPoint));
                }
            }
        } 

        #endregion
    }

}
