using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Frames
{
    /// <summary>
    /// Creates points on a Form Dresser FrameCurve
    /// </summary>
    public class FormDresserFrameBuilder : DresserFrameBuilder, IFormDresserFrameBuilder
    {
        private const int AdditionalLength = 50;

        #region Constructors and Destructors

        /// <summary>
        /// Constructor for dependent variables, if both radii are 0, the shape remains triangular, 
        /// if only one radii is 0, the flat edge of the trapezoid shape will have the length of the
        /// remaining radii
        /// </summary>
        /// <param name="radiusLeft">Radius of the arc on the left of the dresser</param>
        /// <param name="flatWidth">Length of the side or angled edge between the the arcs</param>
        /// <param name="radiusRight">Radius of the arc on the right of the dresser</param>
        /// <param name="angleLeft">Angle to the left of the angled edge. From top edge to the angled edge</param>
        /// <param name="angleRight">Angle to the right of the angled edge. From top edge to the angled edge</param>
        /// <param name="width">Sum of all the radii and the flat or angled edges</param>
        /// <param name="dressingDirection">The dressing direction determines
        /// to which direction (back to the y coordinates) the curve will be displayed</param>
        public FormDresserFrameBuilder(double radiusLeft, double flatWidth, double radiusRight,
            double angleLeft, double angleRight, double width, DressingDirection dressingDirection)
            : base(new Vector(0, 0, 0), dressingDirection)
        {
            // For downwards dressing the left and right inputs are swapped, because every curve
            // below is built for the upward orientation and then passed through
            // RotateUpwardsDownwards.
            bool isUpwards = DressingDirection == DressingDirection.Upwards;
            this.RadiusLeft = isUpwards ? radiusLeft : radiusRight;
            this.FlatWidth = flatWidth;
            this.RadiusRight = isUpwards ? radiusRight : radiusLeft;
            // Inputs are in degrees and stored in radians, so 90 becomes Math.PI / 2.
            this.AngleLeft = (isUpwards ? angleLeft : angleRight) / 180.0 * Math.PI;
            this.AngleRight = (isUpwards ? angleRight : angleLeft) / 180.0 * Math.PI;
            // Angle is fixed at zero, so the rotation step in GetFrameCurves never changes the
            // curves.
            this.Angle = 0;
            this.Width = width;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the left radius parameter
        /// </summary>
        public double RadiusLeft { get; }

        /// <summary>
        /// Returns the width of the middle flat segment
        /// </summary>
        public double FlatWidth { get; }

        /// <summary>
        /// Returns the right radius parameter
        /// </summary>
        public double RadiusRight { get; }

        /// <summary>
        /// Returns the radian value of the left angle
        /// </summary>
        public double AngleLeft { get; }

        /// <summary>
        /// Returns the radian value of the right angle
        /// </summary>
        public double AngleRight { get; }

        /// <summary>
        /// Returns the radian angle of rotation
        /// </summary>
        public double Angle { get; }

        /// <summary>
        /// Returns the summed width
        /// </summary>
        public double Width { get; private set; }

        /// <summary>
        /// Returns the length of the toolCenter
        /// </summary>
        private double ToolLength => 50.0;

        #endregion

        #region Public Methods
        /// <summary>
        /// Get the curves needed to frame the tool
        /// </summary>
        /// <returns>List of curves for cutting the tool</returns>
        public List<ICurve> GetCuttingFrameCurves()
        {
            //validity checked in other functions
            return GetCuttingFrameCurves(0).RotateUpwardsDownwards(DressingDirection);
        }


        /// <summary>
        /// Returns the contact frame, the collider used for the dresser,
        /// to check for collisions while parallel rotating.
        /// </summary>
        /// <returns>List of curves describing the contact frame, for copeParallel dressing</returns>
        public List<ICurve> GetContactFrameCurvesForParallelDressing()
        {
            // Uses the full outline (side lines, angled edges and cutting edge) without the
            // closing line.
            return GetFrameCurves().RotateUpwardsDownwards(DressingDirection);
        }

        /// <summary>
        /// Returns the contact frame, the collider used for the dresser,
        /// to check for collisions while roughing.
        /// </summary>
        /// <returns>List of curves for rough dressing</returns>
        public List<ICurve> GetContactFrameCurvesForRoughing()
        {
            var frameCurves = new List<ICurve>();

            // A side gets its angled edge only when both its radius and its angle are non-zero;
            // otherwise the plain side line is used.
            void AddLeftEdgesToFrameCurves()
            {
                if (this.RadiusLeft > 0.000001 && this.AngleLeft > 0.000001)
                {
                    frameCurves.AddRange(GetLeftAngledEdge());
                }
                else
                {
                    frameCurves.AddRange(GetLeftEdge());
                }
            }

            void AddRightEdgesToFrameCurve()
            {
                if (this.RadiusRight > 0.000001 && this.AngleRight > 0.000001)
                {
                    frameCurves.AddRange(GetRightAngledEdge());
                }
                else
                {
                    frameCurves.AddRange(GetRightEdge());
                }
            }

            // Keeps only the last AdditionalLength of the first curve and the first
            // AdditionalLength of the last curve, measured in curve parameters. First() throws if
            // no curve was added, so at least one edge or cutting curve must exist.
            void ExtractStartAndEndLine()
            {
                var startLine = frameCurves.First();
                var extractedStartLine = CurveFactory.CreateCurve<ICurve>(startLine, startLine.End - AdditionalLength, startLine.End);
                frameCurves[0] = extractedStartLine;
                var endLine = frameCurves.Last();
                var extractedEndLine = CurveFactory.CreateCurve<ICurve>(endLine, endLine.Start, endLine.Start + AdditionalLength);
                frameCurves[frameCurves.Count - 1] = extractedEndLine;
            }


            // The order left edge, cutting edge, right edge keeps the curves end to end, which the
            // trimming above relies on.
            AddLeftEdgesToFrameCurves();
            frameCurves.AddRange(GetCuttingFrameCurves(0));
            AddRightEdgesToFrameCurve();
            ExtractStartAndEndLine();

            return frameCurves.RotateUpwardsDownwards(DressingDirection);
        }


        /// <summary>
        /// Returns the dresser frame as a closed frame, in clockwise order
        /// </summary>
        /// <param name="zCoordinate">the z coordinate value of the frame curves</param>
        /// <param name="number">the number of the FrameCurve</param>
        /// <returns>frame curves - linear- and arc curves</returns>
        public override List<ICurve> GetClosedFrameCurves(double zCoordinate = 0, int number = -1)
        {
            List<ICurve> frameCurves = GetFrameCurves(zCoordinate);
            if (frameCurves.Count > 0)
            {
                // The closing line runs from the end of the last curve back to the start of the
                // first, so the face outline is closed.
                frameCurves.Add(new Line(frameCurves.Last().EndPoint, frameCurves.First().StartPoint));
            }

            // The closing line is added before the direction transform so that it is transformed
            // together with the other curves.
            frameCurves = frameCurves.RotateUpwardsDownwards(DressingDirection);

            return frameCurves;
        }
        #endregion


        /// <summary>
        /// Returns a finalized frame that can be rotated and or translated
        /// </summary>
        /// <param name="zCoordinate">value of the Z coordinate for the frame</param>
        /// <returns>List of curves of the dresser frame</returns>
        private List<ICurve> GetFrameCurves(double zCoordinate = 0)
        {
            // With both angles zero the shape has no angled flanks, so Width is overwritten with
            // the plain sum, e.g. radii 2 and 3 with flat 5 give 10. This mutates the builder.
            Width = BothAngleZero() ? RadiusLeft + FlatWidth + RadiusRight : Width;

            var frameCurves = new List<ICurve>();

            // An invalid configuration yields an empty list, which callers treat as no frame.
            if (this.IsValid())
            {
                void AddEdges()
                {
                    // The order left edge, left angled edge, cutting edge, right angled edge,
                    // right edge gives one continuous chain from the lower left to the lower
                    // right.
                    frameCurves = GetLeftEdge(zCoordinate);
                    frameCurves.AddRange(GetLeftAngledEdge(zCoordinate));
                    frameCurves.AddRange(GetCuttingFrameCurves(zCoordinate));
                    frameCurves.AddRange(GetRightAngledEdge(zCoordinate));
                    frameCurves.AddRange(GetRightEdge(zCoordinate));
                }

                void Rotate()
                {
                    // The tolerances here avoid applying a transform for values that are only
                    // rounding noise.
                    if (Math.Abs(Angle) > 0.0001)
                    {
                        var rotationAxis = new SimpleAxis(new Vector(0, 0, 1));
                        frameCurves = frameCurves.Select(curve => curve.Rotate(rotationAxis, Angle)).ToList();
                    }
                }

                void Translate()
                {
                    if (Translation.Magnitude > 0.00000001)
                    {
                        frameCurves.Translate(Translation);
                    }
                }

                AddEdges();
                Rotate();
                Translate();
            }

            return frameCurves;
        }

        /// <summary>
        /// Returns whether the tool has a valid configuration which is displayable and machinable
        /// Meaning no negative value, the edges and angles are valid and the frame would resemble a dressing tool.
        /// </summary>
        /// <returns>Validity of this tool</returns>
        public bool IsValid()
        {
            // Width must be at least the radii plus the flat, e.g. radii 2 and 3 with flat 5 need
            // Width >= 10.
            double width = this.RadiusLeft + this.FlatWidth + this.RadiusRight;
            // When either angle is non-zero, the check fails only if Width exceeds the sum while
            // the larger angle is still about zero.
            bool isValid = this.Width > 0
                           && this.Width >= width
                           && ((Math.Abs(this.AngleLeft) < 0.000001 && Math.Abs(this.AngleRight) < 0.000001)
                               || (!(Math.Abs(this.Width - width) > 0.00000001) ||
                                   !(Math.Abs(Math.Max(this.AngleLeft, this.AngleRight)) < 0.000001)));

            return isValid;

        }

        #region Private Functions
        /// <summary>
        /// Returns the left cutting edge, which is by itself either a arc or just a side line
        /// </summary>
        /// <param name="zCoordinate">Z value of the Points</param>
        /// <returns>One curve describing a cutting edge</returns>
        private List<ICurve> GetLeftCuttingEdge(double zCoordinate = 0)
        {
            var frameCurves = new List<ICurve>();

            void MakeCuttingEdge()
            {
                // A radius of zero gives a sharp corner, drawn as a straight side line instead of
                // an arc.
                if (RadiusLeft > 0.000001)
                {
                    AddArc();
                }
                else
                {
                    AddLine();
                }
            }

            void AddArc()
            {
                //for angle bigger than 90, the rest is calculated from the starting vector. 
                //A negative y-coordinate value is used to get the correct arc at start one
                //has to multiply radius by -1
                //reverse is there to get the counter-clockwise direction
                frameCurves.Add(new Arc(new Axis(new Point(RadiusLeft, -RadiusLeft, zCoordinate)), RadiusLeft,
                    Math.PI / 2.0, Math.PI - AngleLeft).Reverse());
            }

            void AddLine()
            {
                // Without an angle the side line starts ToolLength below the transition height;
                // with an angle it starts where the angled edge meets the cutting edge.
                Point point = Math.Abs(AngleLeft) > 0.000001 ? GetLeftPointBetweenStraightAndAngledEdge(zCoordinate) : new Point(0, -ToolLength + YCoordinateOfSideAndAngledEdgeTransition(), zCoordinate);
                frameCurves.Add(new Line(point, new Point(0, 0, zCoordinate)));
            }

            if (this.IsValid())
            {
                MakeCuttingEdge();
            }
            return frameCurves;
        }

        /// <summary>
        /// Returns the right cutting edge which is basically either an arc or one line
        /// </summary>
        /// <param name="zCoordinate">Z coordinate value for the points</param>
        /// <returns>One curve describing a cutting edge</returns>
        private List<ICurve> GetRightCuttingEdge(double zCoordinate = 0)
        {
            var frameCurves = new List<ICurve>();

            void MakeCuttingEdge()
            {
                if (RadiusRight > 0.000001)
                {
                    AddArc();
                }
                else
                {
                    AddLine();
                }
            }

            void AddArc()
            {
                // Centre at (RadiusLeft + FlatWidth, -RadiusRight), swept from AngleRight to 90
                // degrees and reversed so it starts at the top where the flat line ends.
                frameCurves.Add(new Arc(new Axis(new Point(RadiusLeft + FlatWidth, -RadiusRight, zCoordinate)), RadiusRight, AngleRight, Math.PI / 2.0).Reverse());
            }

            void AddLine()
            {
                // Mirrors the left side line, running downwards from the top right corner of the
                // flat.
                Point p2 = Math.Abs(AngleRight) > 0.000001 ? new Point(GetRightPointBetweenStraightAndAngledEdge(zCoordinate)) : new Point(RadiusLeft + FlatWidth, -ToolLength + YCoordinateOfSideAndAngledEdgeTransition(), zCoordinate);
                frameCurves.Add(new Line(new Point(RadiusLeft + FlatWidth, 0, zCoordinate), p2));
            }
            if (this.IsValid())
            {
                MakeCuttingEdge();
            }
            return frameCurves;
        }

        private List<ICurve> GetCuttingFrameCurves(double zCoordinate)
        {
            Width = BothAngleZero() ? RadiusLeft + FlatWidth + RadiusRight : Width;

            var frameCurves = new List<ICurve>();

            if (this.IsValid())
            {
                frameCurves.AddRange(GetLeftCuttingEdge(zCoordinate));

                // Zero flat width leaves the two cutting edges meeting directly without a
                // connecting line.
                if (this.FlatWidth > 0.000001)
                {
                    frameCurves.Add(new Line(new Point(this.RadiusLeft, 0, zCoordinate),
                            new Point(this.RadiusLeft + this.FlatWidth, 0, zCoordinate)));
                }

                frameCurves.AddRange(GetRightCuttingEdge(zCoordinate));
            }

            return frameCurves;
        }

        private List<ICurve> GetLeftAngledEdge(double zCoordinate = 0)
        {
            var frameCurves = new List<ICurve>();
            if (this.IsValid() && this.RadiusLeft > 0.000001 && this.AngleLeft > 0.000001)
            {
                // This point is the start of the left arc at angle 180 degrees minus AngleLeft: x
                // = R(1 - cos a), y = -R + R sin a, so the angled edge joins the arc without a
                // gap.
                Point p2 = new Point(this.RadiusLeft * (1 - Math.Cos(this.AngleLeft)),
                this.RadiusLeft * (-1 + Math.Sin(this.AngleLeft)), zCoordinate);
                frameCurves.Add(new Line(GetLeftPointBetweenStraightAndAngledEdge(zCoordinate), p2));
            }
            return frameCurves;
        }

        private List<ICurve> GetLeftEdge(double zCoordinate = 0)
        {
            var frameCurves = new List<ICurve>();
            // Nothing is added when both radius and angle are zero, so a sharp vertical corner
            // gets no side line.
            if (this.RadiusLeft > 0.000001 || this.AngleLeft > 0.000001)
            {
                var first = this.RadiusLeft > 0.000001 && this.AngleLeft > 0.000001
                    ? GetLeftAngledEdge(zCoordinate).First().StartPoint : GetLeftCuttingEdge(zCoordinate).First().StartPoint;
                // The vertical side line starts ToolLength below the transition height and ends at
                // the lowest point of the angled or cutting edge.
                frameCurves.Add(new Line(
                    new Point(first.X, -ToolLength + YCoordinateOfSideAndAngledEdgeTransition(), zCoordinate),
                    first));
            }
            return frameCurves;
        }
        private List<ICurve> GetRightAngledEdge(double zCoordinate = 0)
        {
            var frameCurves = new List<ICurve>();
            if (this.IsValid() && this.RadiusRight > 0.000001 && this.AngleRight > 0.000001)
            {
                // End of the right arc at AngleRight, so the angled edge continues from the arc
                // without a gap.
                Point p1 = new Point(this.RadiusLeft + this.FlatWidth + this.RadiusRight * Math.Cos(this.AngleRight),
                this.RadiusRight * (-1 + Math.Sin(this.AngleRight)), zCoordinate);
                frameCurves.Add(new Line(p1, GetRightPointBetweenStraightAndAngledEdge(zCoordinate)));
            }
            return frameCurves;
        }

        private List<ICurve> GetRightEdge(double zCoordinate = 0)
        {
            var frameCurves = new List<ICurve>();
            if (this.RadiusRight > 0.000001 || this.AngleRight > 0.000001)
            {
                // Takes the last point of the angled edge when one exists, otherwise the end of
                // the cutting edge.
                IPoint first = this.RadiusRight > 0.000001 && AngleRight > 0.000001
                    ? GetRightAngledEdge(zCoordinate).Last().EndPoint : GetRightCuttingEdge(zCoordinate).Last().EndPoint;
                frameCurves.Add(new Line(first,
                   new Point(first.X, -ToolLength + YCoordinateOfSideAndAngledEdgeTransition(), zCoordinate)));
            }
            return frameCurves;
        }

        private bool BothAngleZero()
        {
            return Math.Abs(AngleLeft) < 0.000001 && Math.Abs(AngleRight) < 0.000001;
        }

        /// <summary>
        /// Depth below the top at which the angled flanks reach the full Width.
        /// </summary>
        private double YCoordinateOfSideAndAngledEdgeTransition()
        {
            // Length of the tangent from the arc corner, R * tan((90 - a) / 2); with angle 90 it
            // is zero and with angle 0 it equals R, e.g. R = 2 and 0 degrees give 2.
            double leftSideSize = AngleLeft > 0 ? RadiusLeft * Math.Tan((Math.PI / 2 - AngleLeft) / 2) : RadiusLeft;
            double rightSideSize = AngleRight > 0 ? RadiusRight * Math.Tan((Math.PI / 2 - AngleRight) / 2) : RadiusRight;
            // f is the width still to be covered by the two flanks beyond the arcs and the flat.
            double f = Width - leftSideSize - FlatWidth - rightSideSize;
            double tanLeft = Math.Abs(Math.Tan(Math.PI / 2 - AngleLeft));
            double tanRight = Math.Abs(Math.Tan(Math.PI / 2 - AngleRight));
            // 1 / tan(90 - a) equals tan(a), so the depth is -f / (tan aL + tan aR); e.g. Width
            // 10, no radii, flat 4, both angles 45 give -6 / 2 = -3. When nothing is left to
            // cover, the larger radius is used as the depth.
            return !(Math.Abs(f) < 0.000001) ? -f / (1.0 / tanLeft + 1.0 / tanRight) : -Math.Max(RadiusLeft, RadiusRight);
        }

        /// <summary>
        /// Returns a point on the left line to create a straight edge from
        /// </summary>
        /// <remarks>Length of the angled edge is already calculated in</remarks>
        /// <param name="zCoordinate">coordinate of z</param>
        /// <returns>point between left straight in left angled edge</returns>
        private Point GetLeftPointBetweenStraightAndAngledEdge(double zCoordinate)
        {
            if (Math.Abs(this.AngleLeft) > 0.000001)
            {
                double tan = Math.Abs(Math.Tan(Math.PI / 2 - this.AngleLeft));
                // Horizontal run of the flank down to the transition depth; the absolute value
                // keeps it positive since the depth is negative.
                double aa = Math.Abs(YCoordinateOfSideAndAngledEdgeTransition()) / tan;
                double cut = this.RadiusLeft * Math.Tan((Math.PI / 2 - this.AngleLeft) / 2);
                // x steps left from the arc centre by the tangent length and the flank run.
                return new Point(this.RadiusLeft - cut - aa, YCoordinateOfSideAndAngledEdgeTransition(), zCoordinate);
            }
            // Only reached with a zero angle; callers check the angle first, and this origin
            // ignores zCoordinate.
            return new Point(0, 0, 0);
        }

        /// <summary>
        /// Returns a point on the right line to create a straight edge from
        /// </summary>
        /// <remarks>Length of the angled edge is already calculated in</remarks>
        /// <param name="zCoordinate">coordinate of z</param>
        /// <returns>point between right straight in right angled edge</returns>
        private Point GetRightPointBetweenStraightAndAngledEdge(double zCoordinate)
        {
            if (Math.Abs(AngleRight) > 0.000001)
            {
                double tan = Math.Abs(Math.Tan(Math.PI / 2 - this.AngleRight));
                double aa = Math.Abs(YCoordinateOfSideAndAngledEdgeTransition()) / tan;
                double cut = this.RadiusRight * Math.Tan((Math.PI / 2 - this.AngleRight) / 2);
                // Mirror of the left point, stepping right from the right end of the flat.
                return new Point(this.RadiusLeft + this.FlatWidth + cut + aa,
                    YCoordinateOfSideAndAngledEdgeTransition(), zCoordinate);
            }
            // Only reached with a zero angle; callers check the angle first, and this origin
            // ignores zCoordinate.
            return new Point(0, 0, 0);
        }

        #endregion
    }
}
