/*
 * Builds the outline of a grinding wheel whose tip is an arc of Radius centred at the origin,
 * flanked by straight faces that may be inclined by AngleLeft and AngleRight, and also a revolved
 * solid of that outline. GetNotRotatedWheelHalfFrameCurves draws the half from the left wheel
 * face, around the tip, to the right wheel face at height Diameter/2 - Radius, using the corner
 * and radius points. Callers then close, mirror or revolve that half, rotate it by Angle about Z
 * and finally apply the dressing direction. When IsValid fails, the half is empty and each public
 * result is empty or null.
 */
namespace Nortabex.Geometry.Frames
{
    #region Imports

    using Common;
    using Core.Classes;
    using Core.Classes.Curves;
    using Core.Classes.Shapes;
    using Core.Extensions;
    using Core.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    #endregion

    public class RadiusWheelFrameBuilder : FrameBuilder, IGrindingToolFrameBuilder
    {
        /// <summary>
        /// Angles arrive in degrees and are stored in radians. dressingPosition is cast to
        /// DressingDirection by its numeric value.
        /// </summary>
        public RadiusWheelFrameBuilder(
            double diameter, double width, double angle, double angleLeft, double radius, double angleRight, double radiusPosition,
            DressingPosition dressingPosition
        ) : base(new Vector(0.0, 0.0, 0.0), (DressingDirection)dressingPosition)
        {
            this.Diameter = diameter;
            this.Width = width;
            this.Angle = (angle / 180.0) * Math.PI;
            this.AngleLeft = (angleLeft / 180.0) * Math.PI;
            this.Radius = radius;
            this.AngleRight = (angleRight / 180.0) * Math.PI;
            this.RadiusPosition = radiusPosition;
        }

        #region Properties

        private double Diameter { get; }
        private double Width { get; }
        private double Angle { get; }
        private double AngleLeft { get; }
        private double Radius { get; }
        private double AngleRight { get; }
        /// <summary>
        /// The left wheel face sits at x = -RadiusPosition and the right face at x = Width -
        /// RadiusPosition, both relative to the arc centre.
        /// </summary>
        private double RadiusPosition { get; }

        #endregion

        #region Public Methods and Operators

        public override List<ICurve> GetClosedFrameCurves(double zCoordinate = 0.0, int c = -1)
        {
            return GetFrameCurves(zCoordinate).RotateUpwardsDownwards(DressingDirection);
        }

        /// <summary>
        /// Revolves the closed half a full turn about an axis of direction (cos Angle, sin Angle,
        /// 0) through the first curve's start. That start is normally the left middle point, on the
        /// rotated line y = Diameter/2 - Radius. Returns null when the frame is invalid.
        /// </summary>
        public override IShape Get3DShape()
        {
            var frameCyrves = GetNotRotatedWheelHalfFrameCurves();

            frameCyrves = RotateFrameCurves(frameCyrves);

            if (frameCyrves.Count > 0)
            {
                var halfShape = new Wire(frameCyrves);
                IPoint startPointOfShape = frameCyrves[0].StartPoint;
                var shape = new Shape(new BRepPrimAPI.BRepPrimAPI_MakeRevol(halfShape.Shape,
                        new gp.gp_Ax1(
                            ((Point) startPointOfShape).GpPoint,
                            new gp.gp_Dir(Math.Cos(this.Angle), Math.Sin(this.Angle), 0)),
                        2 * Math.PI)
                    .Shape());

                return shape.RotateUpwardsDownwards(DressingDirection);
            }

            return null;
        }

        /// <summary>
        /// The width must hold the arc on both sides, plus one of these cases: both angles zero
        /// with Width = 2R; left zero and right positive with RadiusPosition = R; left positive and
        /// right zero with Width - RadiusPosition = R; or both angles positive. Example: Width 10,
        /// Radius 2, RadiusPosition 2, AngleLeft 0, AngleRight 30 passes the second case. Negative
        /// angles match no case.
        /// </summary>
        public bool IsValid()
        {
            return this.Width > 0 &&
                   this.Width >= this.Radius * 2 &&
                   this.RadiusPosition >= this.Radius &&
                   (this.Width - this.RadiusPosition) >= this.Radius &&
                   (
                       Math.Abs(this.AngleLeft) < 1e-6 && Math.Abs(this.AngleRight) < 1e-6 &&
                       Math.Abs(this.Width - 2.0 * this.Radius) < 1e-8
                       || Math.Abs(this.AngleLeft) < 1e-6 && this.AngleRight > 0.0 &&
                       Math.Abs(this.RadiusPosition - this.Radius) < 1e-8
                       || this.AngleLeft > 0.0 && Math.Abs(this.AngleRight) < 1e-6 &&
                       Math.Abs(this.Width - this.RadiusPosition - this.Radius) < 1e-8
                       || this.AngleRight > 0.0 && this.AngleLeft > 0.0 &&
                       this.RadiusPosition >= this.Radius
                   );
        }

        public List<ICurve> GetCuttingFrameCurves()
        {
            // This is an exact floating-point comparison. When it matches, the tool is a full
            // circle made of two half arcs.
            if ((this.Radius * 2.0).Equals(this.Diameter))
            {
                return new List<ICurve>
                {
                    new Arc(this.Radius, 0.0, Math.PI),
                    new Arc(this.Radius, Math.PI, 2.0 * Math.PI)
                };
            }

            const double zCoordinate = 0.0;

            // Otherwise only the open half is returned, with no closing line and no mirrored part.
            var frameCurves = GetNotRotatedWheelHalfFrameCurves(zCoordinate, false);
            return RotateFrameCurves(frameCurves).RotateUpwardsDownwards(DressingDirection);
        }

        #endregion

        #region Methods

        private List<ICurve> RotateFrameCurves(List<ICurve> frameCurves)
        {
            // Rotation is about Z through the origin; angles of 1e-4 rad or less leave the list
            // untouched.
            if (Math.Abs(this.Angle) > 1e-4)
            {
                return frameCurves.Rotate(new SimpleAxis(
                    new Point(0, 0, 0),
                    new Vector(0.0, 0.0, 1.0)), this.Angle).ToList();
            }

            return frameCurves;
        }

        private List<ICurve> GetFrameCurves(double zCoorindate = 0.0)
        {
            var frameCurves = GetNotRotatedWheelHalfFrameCurves(zCoorindate, false);
            // The mirror comes before the rotation because the mirror axis is horizontal only in
            // the unrotated frame.
            frameCurves = this.AddMirroredPart(frameCurves, zCoorindate);

            return RotateFrameCurves(frameCurves);
        }

        /// <summary>
        /// The curves run left middle point, left corner, left radius point, arc, right radius
        /// point, right corner, right middle point. closeFrame adds the line from the right middle
        /// point back to the left one.
        /// </summary>
        private List<ICurve> GetNotRotatedWheelHalfFrameCurves(double zCoordinate = 0.0, bool closeFrame = true)
        {
            var frameCurves = new List<ICurve>();

            if (this.IsValid())
            {
                var wheelMiddlePoints = GetWheelMiddlePoints(zCoordinate);
                var radiusPoints = GetRadiusPoints(zCoordinate);
                var cornerPoints = GetCornerPoints(zCoordinate);

                void AddLeftFrameCurves()
                {
                    // The line is skipped when both points coincide.
                    if (wheelMiddlePoints.Item1.Distance(cornerPoints.Item1) > 1e-8)
                    {
                        frameCurves.Add(new Line(wheelMiddlePoints.Item1, cornerPoints.Item1));
                    }

                    if (this.AngleLeft > 0.0)
                    {
                        frameCurves.Add(new Line(cornerPoints.Item1, radiusPoints.Item1));
                    }
                }

                void AddRadius()
                {
                    if (this.Radius > 0.0)
                    {
                        frameCurves.Add(new Arc(new Axis(
                            new Point(0.0, 0.0, zCoordinate),
                            new Vector(0.0, 0.0, 1.0)), this.Radius, radiusPoints.Item1, radiusPoints.Item2));
                    }
                }

                void AddRightFrameCurves()
                {
                    if (this.AngleRight > 0.0)
                    {
                        frameCurves.Add(new Line(radiusPoints.Item2, cornerPoints.Item2));
                    }

                    if (cornerPoints.Item2.Distance(wheelMiddlePoints.Item2) > 1e-8)
                    {
                        frameCurves.Add(new Line(cornerPoints.Item2, wheelMiddlePoints.Item2));
                    }
                }

                AddLeftFrameCurves();
                AddRadius();
                AddRightFrameCurves();

                if (closeFrame)
                {
                    frameCurves.Add(new Line(wheelMiddlePoints.Item2, wheelMiddlePoints.Item1));
                }
            }

            return frameCurves;
        }

        private (IPoint, IPoint) GetWheelMiddlePoints(double zCoordinate)
        {
            var rightWheelMiddlePointX = this.Width - this.RadiusPosition;
            // Example: Diameter 20, Radius 2, RadiusPosition 2, Width 10 gives (-2, 8) and (8, 8).
            return (new Point(-this.RadiusPosition, this.Diameter / 2.0 - this.Radius, zCoordinate),
                new Point(rightWheelMiddlePointX, this.Diameter / 2.0 - this.Radius, zCoordinate));
        }

        /// <summary>
        /// Each corner lies on the tangent to the arc at a radius point, moved along that tangent
        /// until it reaches the matching wheel face in X.
        /// </summary>
        private (IPoint, IPoint) GetCornerPoints(double zCoordinate = 0.0)
        {
            var translationLeft = new Vector(
                -this.Radius * Math.Cos(this.AngleLeft),
                -this.Radius * Math.Sin(this.AngleLeft),
                0.0);
            var translationRight = new Vector(
                this.Radius * Math.Cos(this.AngleRight),
                -this.Radius * Math.Sin(this.AngleRight),
                0.0);

            // Solving -R cos a - L sin a = -RadiusPosition gives this length. Example: R 2,
            // AngleLeft 90 degrees, RadiusPosition 3 puts the radius point at (0,-2) and the
            // corner at (-3,-2).
            var leftAdditionalLength = this.AngleLeft > 0.0 ? 
                (this.RadiusPosition - this.Radius * Math.Cos(this.AngleLeft)) / Math.Sin(this.AngleLeft) :
                0.0;
            var leftAdditionalVector = this.AngleLeft > 0.0 ? 
                new Vector(
                    -leftAdditionalLength * Math.Sin(this.AngleLeft),
                    leftAdditionalLength * Math.Cos(this.AngleLeft),
                    0.0) :
                new Vector(0, 0, 0);

            var rightMiddleWheelX = this.Width - this.RadiusPosition;
            var rightAdditionalLength = this.AngleRight > 0.0
                ? (rightMiddleWheelX - this.Radius * Math.Cos(this.AngleRight)) / Math.Sin(this.AngleRight)
                : 0.0;
            // Built unconditionally, but with AngleRight zero the length is zero, so the vector is
            // zero too.
            var rightAdditionalVector = new Vector(
                rightAdditionalLength * Math.Sin(this.AngleRight),
                rightAdditionalLength * Math.Cos(this.AngleRight),
                0.0);

            var startPoint = new Point(0.0, 0.0, zCoordinate);

            return (startPoint.Translate(translationLeft).Translate(leftAdditionalVector),
                startPoint.Translate(translationRight).Translate(rightAdditionalVector));
        }

        /// <summary>
        /// These are the points where the arc meets the flanks, each at its angle below the
        /// horizontal through the centre. Zero angles give (-R,0) and (R,0).
        /// </summary>
        private (IPoint, IPoint) GetRadiusPoints(double zCoordinate = 0.0)
        {
            var translationLeft = new Vector(
                -this.Radius * Math.Cos(this.AngleLeft),
                -this.Radius * Math.Sin(this.AngleLeft),
                0.0);
            var translationRight = new Vector(
                this.Radius * Math.Cos(this.AngleRight),
                -this.Radius * Math.Sin(this.AngleRight),
                0.0);

            var startPoint = new Point(0.0, 0.0, zCoordinate);

            var leftRadiusPoint = startPoint.Translate(translationLeft);
            var rightRadiusPoint = startPoint.Translate(translationRight);
            return (leftRadiusPoint, rightRadiusPoint);
        }

        private List<ICurve> AddMirroredPart(List<ICurve> frameCurves, double zCoordinate = 0.0)
        {
            // The axis is the horizontal line through both middle points, which is the wheel's own
            // axis before rotation.
            var mirrorAxis = new SimpleAxis(
                new Point(0.0, this.Diameter / 2.0 - this.Radius, zCoordinate),
                new Vector(1.0, 0.0, 0.0));

            // Starting from the original last index mirrors only the original curves. Walking
            // backwards and reversing each curve lets the appended chain run on from the last
            // curve's end back to the first curve's start.
            for (int i = frameCurves.Count - 1; i >= 0; i--)
            {
                frameCurves.Add(frameCurves[i].Mirror(mirrorAxis).Reverse());
            }

            return frameCurves;
        }

        #endregion
    }
}
