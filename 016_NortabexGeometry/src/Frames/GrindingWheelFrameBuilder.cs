/*
 * Builds the outline of a grinding wheel from the wheel held in its container and revolves that
 * outline into a 3D solid. Every build first passes IsValid; if the check fails, the result is an
 * empty curve list. A half frame is made of the left edge curves, then the right edge curves
 * starting where the left ones end, and optionally a closing line. The half frame is shifted along
 * X by a profile offset that depends on the swivel angle, and then by the frame translation.
 * Building a half frame also stores the revolve and mirror Axis, so the full frame and the 3D
 * shape depend on that step having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.Geometry.Frames
{
    // <summary> The grinding wheel frame builder. </summary>
    [ExcludedFromCodeAnalysis]
    public class GrindingWheelFrameBuilder : FrameBuilder, IGrindingWheelFrameBuilder
    {
        #region construction and destruction

        /// <summary>
        /// Hands the translation and the container's dressing direction to the base builder, which
        /// exposes them as Translation and DressingDirection.
        /// </summary>
        public GrindingWheelFrameBuilder(IGrindingWheelContainer grindingWheelContainer,
            GrindingWheelFrameBuilderDataFactory grindingWheelFrameBuilderDataFactory,
            GrindingWheelEdgeFrameBuilderLeft grindingWheelEdgeFrameBuilderLeft,
            GrindingWheelEdgeFrameBuilderRight grindingWheelEdgeFrameBuilderRight, IVector translation)
            : base(translation, grindingWheelContainer.DressingDirection)
        {
            GrindingWheelContainer = grindingWheelContainer;
            GrindingWheelFrameBuilderDataFactory = grindingWheelFrameBuilderDataFactory;
            GrindingWheelEdgeFrameBuilderLeft = grindingWheelEdgeFrameBuilderLeft;
            GrindingWheelEdgeFrameBuilderRight = grindingWheelEdgeFrameBuilderRight;
        }

        #endregion

        #region IProfile

        public IGrindingWheelContainer GrindingWheelContainer { get; }

        protected GrindingWheelFrameBuilderDataFactory GrindingWheelFrameBuilderDataFactory { get; }

        private GrindingWheelEdgeFrameBuilderLeft GrindingWheelEdgeFrameBuilderLeft { get; }

        private GrindingWheelEdgeFrameBuilderRight GrindingWheelEdgeFrameBuilderRight { get; }

        #endregion


        /// <summary>
        /// Replaced on each half frame build, and only when IsValid passes. It carries the profile
        /// offset but not the frame Translation, so callers that use it together with translated
        /// curves must add Translation themselves.
        /// </summary>
        private ISimpleAxis Axis { get; set; }

        /// <summary>
        /// Picks a geometric check from the wheel's swivel angle in radians: near zero (|angle|
        /// &lt; 1E-06), negative or positive. The final return false is reached only for NaN,
        /// because every comparison with NaN is false.
        /// </summary>
        public virtual bool IsValid()
        {
            // Edges that are not EdgeRadius count as height 0. For example, with width 10 and
            // radii 3 and 4, the sum 7 fits, but a diameter of 6 gives a half diameter of 3, which
            // is smaller than 4, so the check fails.
            bool CheckNotSwivelledWheel()
            {
                double leftEdgeHeight =
                    (GrindingWheelContainer.GrindingWheel.GetEdge(Edge.EdgeSide.Left) as EdgeRadius)?.Radius ?? 0.0;

                double rightEdgeHeight =
                    (GrindingWheelContainer.GrindingWheel.GetEdge(Edge.EdgeSide.Right) as EdgeRadius)?.Radius ??
                    0.0;

                if ((leftEdgeHeight + rightEdgeHeight > GrindingWheelContainer.GrindingWheel.Width) ||
                    (GrindingWheelContainer.GrindingWheel.Diameter / 2.0 < leftEdgeHeight) ||
                    (GrindingWheelContainer.GrindingWheel.Diameter / 2.0 < rightEdgeHeight))
                {
                    return false;
                }

                return true;
            }

            // Only the left edge matters here. The edge height must stay below |projectedWidth /
            // tan(angle)|. The diameter must cover 2·height·cos(angle). The projected width minus
            // the cropped width minus the left radius must exceed 1E-08. For example, a projected
            // width of 2 at −45° gives a maximum of 2, and a height of 1.5 then needs a diameter
            // of at least about 2.12.
            bool CheckNegativeSwivelledWheel()
            {
                double leftEdgeHeight =
                    (GrindingWheelContainer.GrindingWheel.GetEdge(Edge.EdgeSide.Left) as EdgeRadius)?.Radius ?? 0.0;

                double edgeHeight = GrindingWheelContainer.GrindingWheel
                    .GetEdge(Edge.EdgeSide.Left).Height;

                GrindingWheelFrameBuilderData builderData = GrindingWheelFrameBuilderDataFactory
                    .CalculateFrameBuilderData(GrindingWheelContainer);

                double maxEdgeHeight = Math.Abs(builderData.ProjectedWidthOnXAxis /
                                                Math.Tan(GrindingWheelContainer.GrindingWheel.Angle));

                double projectedInvisPartOnYAxis =
                    2.0 * edgeHeight * Math.Cos(GrindingWheelContainer.GrindingWheel.Angle);

                if ((edgeHeight >= maxEdgeHeight) ||
                    ((GrindingWheelContainer.GrindingWheel.Diameter < projectedInvisPartOnYAxis) ||
                     ((builderData.ProjectedWidthOnXAxis - builderData.CroppedProjectedWidthOnXAxis -
                       leftEdgeHeight) <= 1E-08)))
                {
                    return false;
                }

                return true;
            }

            // Mirrors the negative case but uses the right edge's height and radius.
            bool CheckPositiveSwivelledWheel()
            {
                double rightEdgeHeight =
                    (GrindingWheelContainer.GrindingWheel.GetEdge(Edge.EdgeSide.Right) as EdgeRadius)?.Radius ??
                    0.0;

                double edgeHeight = GrindingWheelContainer.GrindingWheel
                    .GetEdge(Edge.EdgeSide.Right).Height;

                GrindingWheelFrameBuilderData builderData = GrindingWheelFrameBuilderDataFactory
                    .CalculateFrameBuilderData(GrindingWheelContainer);

                double maxEdgeHeight = Math.Abs(builderData.ProjectedWidthOnXAxis /
                                                Math.Tan(GrindingWheelContainer.GrindingWheel.Angle));

                double projectedInvisPartOnYAxis =
                    2.0 * edgeHeight * Math.Cos(GrindingWheelContainer.GrindingWheel.Angle);

                if ((edgeHeight >= maxEdgeHeight) ||
                    ((GrindingWheelContainer.GrindingWheel.Diameter < projectedInvisPartOnYAxis) ||
                     ((builderData.ProjectedWidthOnXAxis - builderData.CroppedProjectedWidthOnXAxis -
                       rightEdgeHeight) <= 1E-08)))
                {
                    return false;
                }

                return true;
            }

            if (Math.Abs(GrindingWheelContainer.GrindingWheel.Angle) < 1E-06)
            {
                return CheckNotSwivelledWheel();
            }

            if (GrindingWheelContainer.GrindingWheel.Angle < 0.0)
            {
                return CheckNegativeSwivelledWheel();
            }

            if (GrindingWheelContainer.GrindingWheel.Angle > 0.0)
            {
                return CheckPositiveSwivelledWheel();
            }

            return false;
        }

        /// <summary>
        /// Returns the full, mirrored outline turned for the base DressingDirection. The
        /// zCoordinate value is passed through to the edge builders.
        /// </summary>
        public override List<ICurve> GetClosedFrameCurves(double zCoordinate = 0.0, int c = -1)
        {
            return GetFrameCurves(zCoordinate).RotateUpwardsDownwards(DressingDirection);
        }

        /// <summary>
        /// The wire has to be built before the axis is read, because building the half frame is
        /// what sets Axis.
        /// </summary>
        public override IShape Get3DShape()
        {
            Wire wire = new Wire(GetWheelHalfFrameCurves());
            // The wire carries the frame translation, so the axis it is revolved about is moved by
            // it as well.
            gp.gp_Ax1 axis = new SimpleAxis(Axis.Location.Translate(Translation), Axis.Direction).ToGpAx1();
            // For Upwards dressing, the shape is the plain full turn. Any other direction gets the
            // same solid turned by π about the global Z axis through the origin.
            if (GrindingWheelContainer.DressingDirection == DressingDirection.Upwards)
                return new Shape(new BRepPrimAPI.BRepPrimAPI_MakeRevol(wire.Shape, axis, Math.PI * 2.0).Shape());
            return new Shape(new BRepPrimAPI.BRepPrimAPI_MakeRevol(wire.Shape, axis, Math.PI * 2.0).Shape())
                .Rotate(new Axis(new Point(0.0, 0.0, 0.0), new Vector(0.0, 0.0, 1.0)), Math.PI);
        }

        /// <summary>
        /// Returns the open half outline, with no closing line, oriented for the container's
        /// dressing direction.
        /// </summary>
        public List<ICurve> GetCuttingFrameCurves()
        {
            return GetWheelHalfFrameCurves(0.0, false).RotateUpwardsDownwards(GrindingWheelContainer.DressingDirection);
        }

        protected List<ICurve> GetWheelHalfFrameCurves(double zCoordinate = 0.0, bool closeFrame = true)
        {
            List<ICurve> curves = GetNotTranslatedWheelHalfFrameCurves(zCoordinate, closeFrame);
            return TranslateCurves(curves);
        }

        private List<ICurve> GetNotTranslatedWheelHalfFrameCurves(double zCoordinate = 0.0, bool closeFrame = true)
        {
            List<ICurve> curves = new List<ICurve>();
            // If the wheel is invalid, the method returns an empty list and leaves Axis unchanged.
            if (IsValid())
            {
                GrindingWheelFrameBuilderData builderData = GrindingWheelFrameBuilderDataFactory
                    .CalculateFrameBuilderData(GrindingWheelContainer, zCoordinate);

                // The axis starts at the upper left axis point and points along (cos angle, sin
                // angle, 0), so it tilts together with the swivelled wheel.
                Axis = new SimpleAxis(builderData.UpperLeftAxisPoint,
                    new Vector(Math.Cos(GrindingWheelContainer.GrindingWheel.Angle),
                        Math.Sin(GrindingWheelContainer.GrindingWheel.Angle),
                        0.0));
                // The axis is shifted by the same profile offset as the curves so that mirroring
                // and revolving stay aligned with them.
                Axis = new SimpleAxis(Axis.Location.Translate(GetProfileTranslationVector(builderData)),
                    Axis.Direction);
                curves.AddRange(GetLeftFrameCurves(builderData, zCoordinate));
                // The right edge continues from the last left curve's end point, so the left edge
                // builder must return at least one curve.
                curves.AddRange(GetRightFrameCurves(builderData, curves.Last().EndPoint));
                // The closing line runs from the upper right axis point back to the upper left
                // one, which turns the half profile into a closed loop for revolving.
                if (closeFrame)
                    curves.Add(new Line(builderData.UpperRightAxisPoint, builderData.UpperLeftAxisPoint));
                curves = curves.Select(c => c.Translate(GetProfileTranslationVector(builderData))).ToList();
            }

            return curves;
        }

        private List<ICurve> GetFrameCurves(double zCoordinate = 0.0)
        {
            List<ICurve> curves = new List<ICurve>();

            if (IsValid())
            {
                curves = GetNotTranslatedWheelHalfFrameCurves(zCoordinate, false);
                // A reversed copy of the open half is mirrored about Axis and appended, so the
                // second half runs in the opposite order. The frame translation is applied only
                // after mirroring, because Axis does not include it.
                curves.AddRange(new List<ICurve>(curves).ReverseDirection().Mirror(Axis).ToList());
                curves = TranslateCurves(curves);
            }

            return curves;
        }

        /// <summary>
        /// Translations of 1E-08 or less are skipped, and in that case the same list instance is
        /// returned.
        /// </summary>
        private List<ICurve> TranslateCurves(List<ICurve> frameCurves)
        {
            if (Translation.Magnitude > 1E-08)
            {
                return frameCurves.Translate(Translation).ToList();
            }

            return frameCurves;
        }

        /// <summary>
        /// Sends the left edge to the matching builder method by its type. Any other type
        /// contributes no curves.
        /// </summary>
        private List<ICurve> GetLeftFrameCurves(GrindingWheelFrameBuilderData builderData, double zCoordinate = 0.0)
        {
            Edge edge = GrindingWheelContainer.GrindingWheel.GetEdge(Edge.EdgeSide.Left);
            switch (edge.Type)
            {
                case Edge.EdgeType.Corner:
                    return GrindingWheelEdgeFrameBuilderLeft
                        .GetCornerEdge((EdgeCorner) edge, zCoordinate, builderData);
                case Edge.EdgeType.Radius:
                    return GrindingWheelEdgeFrameBuilderLeft
                        .GetRadiusEdge((EdgeRadius) edge, zCoordinate, builderData);
                case Edge.EdgeType.Facette:
                    return GrindingWheelEdgeFrameBuilderLeft
                        .GetFacetteEdge((EdgeFacette) edge, zCoordinate, builderData);
                default:
                    return new List<ICurve>();
            }
        }

        /// <summary>
        /// The right edge builders receive the connection point instead of a z coordinate.
        /// </summary>
        private List<ICurve> GetRightFrameCurves(GrindingWheelFrameBuilderData builderData,
            IPoint connectionStartPoint)
        {
            Edge edge = GrindingWheelContainer.GrindingWheel.GetEdge(Edge.EdgeSide.Right);
            switch (edge.Type)
            {
                case Edge.EdgeType.Corner:
                    return GrindingWheelEdgeFrameBuilderRight.GetCornerEdge((EdgeCorner) edge,
                        connectionStartPoint, builderData);
                case Edge.EdgeType.Radius:
                    return GrindingWheelEdgeFrameBuilderRight.GetRadiusEdge((EdgeRadius) edge,
                        connectionStartPoint, builderData);
                case Edge.EdgeType.Facette:
                    return GrindingWheelEdgeFrameBuilderRight.GetFacetteEdge((EdgeFacette) edge,
                        connectionStartPoint, builderData);
                default:
                    return new List<ICurve>();
            }
        }

        /// <summary>
        /// The profile offset depends on the swivel angle. A negative angle shifts by
        /// −XValueLeftCorner, and a positive angle by −(projected width − cropped width). For
        /// example, a projected width of 5 and a cropped width of 1 give a shift of −4 along X.
        /// Angles within ±1E-08 get no shift.
        /// </summary>
        private Vector GetProfileTranslationVector(GrindingWheelFrameBuilderData builderData)
        {
            if (GrindingWheelContainer.GrindingWheel.Angle < -1.0E-08)
            {
                return new Vector(-builderData.XValueLeftCorner, 0.0, 0.0);
            }

            if (GrindingWheelContainer.GrindingWheel.Angle > 1.0E-08)
            {
                return new Vector(-builderData.ProjectedWidthOnXAxis + builderData.CroppedProjectedWidthOnXAxis,
                    0.0, 0.0);
            }

            return new Vector(0.0, 0.0, 0.0);
        }
    }
}
