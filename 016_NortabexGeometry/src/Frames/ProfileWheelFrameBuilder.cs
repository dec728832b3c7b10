/*
 * Cuts an open profile into the half section of a grinding wheel, then returns the result either
 * as a closed planar outline or as a revolved solid. Both public outputs go through GetFrame.
 * GetFrame runs IsValid, turns the base class's half-frame curves into a face, closes the profile
 * into a loop that reaches down to Y = -200, and subtracts that loop with an OCCT boolean cut. For
 * the outline, the cut half is mirrored about the rotation axis, fused with its mirror, and the
 * seam on the axis is dropped; for the solid, the cut half is revolved about that axis. Each
 * result is finally turned according to the dressing direction.
 */
namespace Nortabex.Geometry.Frames
{
    #region Imports

    using Nortabex.Annotations;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common;
    using Core.Classes;
    using Core.Classes.Curves;
    using Core.Classes.PropertyCurves;
    using Core.Classes.Shapes;
    using Core.Extensions;
    using Core.Tools;

    #endregion

    [ExcludedFromCodeAnalysis]
    public class ProfileWheelFrameBuilder : GrindingWheelFrameBuilder, IProfileWheelFrameBuilder
    {
        #region Constructors and Destructors

        /// <summary>
        /// The public constructor always passes a zero translation, which the private constructor
        /// forwards to the base class.
        /// </summary>
        public ProfileWheelFrameBuilder(
            IReadOnlyList<ICurve> profile,
            IGrindingWheelContainer grindingWheelContainer,
            GrindingWheelFrameBuilderDataFactory grindingWheelFrameBuilderDataFactory,
            GrindingWheelEdgeFrameBuilderLeft grindingWheelEdgeFrameBuilderLeft,
            GrindingWheelEdgeFrameBuilderRight grindingWheelEdgeFrameBuilderRight)
            : this(
                profile,
                grindingWheelContainer,
                grindingWheelFrameBuilderDataFactory,
                grindingWheelEdgeFrameBuilderLeft,
                grindingWheelEdgeFrameBuilderRight,
                new Vector(0, 0, 0))
        {
        }

        private ProfileWheelFrameBuilder(
            IReadOnlyList<ICurve> profile,
            IGrindingWheelContainer grindingWheelContainer,
            GrindingWheelFrameBuilderDataFactory grindingWheelFrameBuilderDataFactory,
            GrindingWheelEdgeFrameBuilderLeft grindingWheelEdgeFrameBuilderLeft,
            GrindingWheelEdgeFrameBuilderRight grindingWheelEdgeFrameBuilderRight,
            IVector translation
        )
            : base(
                grindingWheelContainer,
                grindingWheelFrameBuilderDataFactory,
                grindingWheelEdgeFrameBuilderLeft,
                grindingWheelEdgeFrameBuilderRight,
                translation)
        {
            this.Profile = profile;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The profile curves as supplied, in any order; every use first sorts them as an open
        /// contour.
        /// </summary>
        private IReadOnlyList<ICurve> Profile { get; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The c argument is not read here. An empty list comes back whenever GetFrame yields null.
        /// </summary>
        public override List<ICurve> GetClosedFrameCurves(double zCoordinate = 0.0, int c = -1)
        {
            return this.GetFrameCurves(zCoordinate).RotateUpwardsDownwards(this.DressingDirection);
        }

        public override IShape Get3DShape()
        {
            var frame = this.GetFrame(true);

            return frame.RotateUpwardsDownwards(this.DressingDirection);
        }

        /// <summary>
        /// Beyond the base checks, the profile must be non-empty and its ends must lie inside the
        /// wheel's span along X, with a 1e-8 tolerance.
        /// </summary>
        public override bool IsValid()
        {
            if (!base.IsValid())
            {
                return false;
            }

            if (this.Profile?.Count > 0)
            {
                const TypeOfContour TypeOfContour = TypeOfContour.Open;

                // The profile is open, as GetFrame sorts it: the first curve's start and the last
                // curve's end are its leftmost and rightmost points along X.
                var sortedCurves = new SortCurves(this.Profile, TypeOfContour).SortedCurves;
                var startPoint = sortedCurves.First().StartPoint;
                var endPoint = sortedCurves.Last().EndPoint;

                double fromX, toX;

                var isLeftEdge = this.GrindingWheelContainer.IsLeftEdge;

                if (Math.Abs(this.GrindingWheelContainer.GrindingWheel.Angle) < 1e-6)
                {
                    // Example: an unangled wheel of width 10 allows X from 0 to 10 on the left
                    // edge and from -10 to 0 on the right edge. An angled wheel uses the projected
                    // width minus the cropped projected width in place of the width.
                    fromX = isLeftEdge ? 0.0 : -this.GrindingWheelContainer.GrindingWheel.Width;
                    toX = isLeftEdge ? this.GrindingWheelContainer.GrindingWheel.Width : 0.0;
                }
                else
                {
                    var frameBuilderData =
                        this.GrindingWheelFrameBuilderDataFactory.CalculateFrameBuilderData(
                            this.GrindingWheelContainer, 0.0);
                    fromX = isLeftEdge
                        ? 0.0
                        : -(frameBuilderData.ProjectedWidthOnXAxis -
                            frameBuilderData.CroppedProjectedWidthOnXAxis);
                    toX = isLeftEdge
                        ? frameBuilderData.ProjectedWidthOnXAxis - frameBuilderData.CroppedProjectedWidthOnXAxis
                        : 0.0;
                }

                // Only the sorted start and end points are compared; the profile's intermediate
                // points are not tested.
                return ((startPoint.X - fromX) > -1e-8) && ((endPoint.X - toX) < 1e-8);
            }

            // A null or empty profile is invalid.
            return false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Converts the outline's curves to contour curves and sorts them as one closed loop, so
        /// callers receive them in traversal order.
        /// </summary>
        private List<ICurve> GetFrameCurves(double zCoordinate = 0.0)
        {
            var frameInfo = this.GetFrame(false, zCoordinate);

            var curves = frameInfo?.Curves;
            if (curves != null)
            {
                var sortedCurves =
                    new SortCurves(curves.ToList().ConvertToIContourCurve(), TypeOfContour.Closed).SortedCurves;
                return sortedCurves;
            }

            return new List<ICurve>();
        }

        /// <summary>
        /// Returns null when the builder is invalid, when the half frame is empty, when the cut is
        /// not done, or when anything inside throws, since the catch swallows every exception.
        /// </summary>
        private IShape GetFrame(bool makeRevolve, double zCoordinate = 0.0)
        {
            if (this.IsValid())
            {
                try
                {
                    // The half frame is always built at z 0; any z offset is applied by
                    // translation at the very end.
                    var frame = this.GetWheelHalfFrameCurves(0.0);
                    var rotationAxis = (Axis)this.GrindingWheelContainer.RotationAxis;

                    if (frame?.Count > 0)
                    {
                        var rotationWheelFace = new Face(frame);

                        var cuttingLine = new List<ICurve>();
                        var profile =
                            new SortCurves(Profile.Select(PropertyCurveFactory.CreateContourCurve), TypeOfContour.Open).SortedCurves;
                        // For downward dressing the profile is turned half a turn about Z and its
                        // order reversed, so the first curve still begins the chain and the last
                        // still ends it.
                        if (this.GrindingWheelContainer.DressingDirection == DressingDirection.Downwards)
                        {
                            profile = profile
                                .Rotate(new SimpleAxis(new Vector(0, 0, 1)), Math.PI)
                                .ToList()
                                .ReverseList()
                                .ToList();
                        }

                        // These two points anchor the closing loop: right 1 unit from the end,
                        // down to Y = -200, left to 1 unit before the start, up to the start's
                        // height, then back to the start, followed by the profile itself. Example:
                        // a profile from (0,5) to (10,5) gives corners (11,5), (11,-200),
                        // (-1,-200) and (-1,5).
                        var startPointOfShape = profile.First().StartPoint;
                        var endPointOfShape = profile.Last().EndPoint;

                        // Cutting Line
                        cuttingLine.Add(
                            new Line(endPointOfShape,
                                new Point(endPointOfShape.X + 1, endPointOfShape.Y, endPointOfShape.Z)));
                        // The end point moves to the outer corner so the next lines continue from
                        // there.
                        endPointOfShape = new Point(endPointOfShape.X + 1, endPointOfShape.Y, endPointOfShape.Z);
                        cuttingLine.Add(new Line(endPointOfShape,
                            new Point(endPointOfShape.X, -200, endPointOfShape.Z)));
                        cuttingLine.Add(new Line(new Point(endPointOfShape.X, -200, endPointOfShape.Z),
                            new Point(startPointOfShape.X - 1, -200, startPointOfShape.Z)));
                        cuttingLine.Add(new Line(new Point(startPointOfShape.X - 1, -200, endPointOfShape.Z),
                            new Point(startPointOfShape.X - 1, startPointOfShape.Y, startPointOfShape.Z)));
                        cuttingLine.Add(new Line(new Point(startPointOfShape.X - 1, startPointOfShape.Y, endPointOfShape.Z), startPointOfShape));
                        cuttingLine.AddRange(profile);

                        if (cuttingLine.Count > 0)
                        {
                            var cuttingShape = new Face(cuttingLine);
                            
                            // Removes from the wheel face the region enclosed between the profile
                            // and Y = -200.
                            var cut = new BRepAlgoAPI.BRepAlgoAPI_Cut(
                                rotationWheelFace.Shape,
                                cuttingShape.Shape);

                            cut.Build();

                            if (cut.IsDone())
                            {
                                IShape halfShape;
                                Face face;

                                if (makeRevolve)
                                {
                                    // Revolves the cut half about the wheel's rotation axis; if
                                    // the revolve fails, the flat cut face is returned instead.
                                    var revolve = new BRepPrimAPI.BRepPrimAPI_MakeRevol(
                                        cut.Shape(), rotationAxis.GpAxis.Axis(), true);

                                    if (revolve.IsDone())
                                    {
                                        return new Shape(revolve.Shape());
                                    }

                                    return new Shape(cut.Shape());
                                }

                                // The mirror about the rotation axis supplies the other half of
                                // the section, and the fuse joins both halves.
                                halfShape = new Shape(cut.Shape()).Mirror(rotationAxis);

                                var curves = new Shape(
                                        new BRepAlgoAPI.BRepAlgoAPI_Fuse(cut.Shape(), ((Shape)halfShape).DsShape).Shape())
                                    .Curves;
                                var rotationLine = new Line(rotationAxis.Location,
                                    rotationAxis.Direction);

                                // Drops each line that lies on the rotation axis, runs parallel to
                                // it and is exactly the wheel width long, which is the edge shared
                                // by the two halves, so the face is bounded by the outer outline
                                // alone.
                                face = new Face(curves.Where(c =>
                                        !((c is Line) &&
                                          c.StartDerivative.Tangent.IsCollinearTo(rotationAxis.Direction) &&
                                          c.StartPoint.Distance(c.EndPoint)
                                              .IsEqual(this.GrindingWheelContainer.GrindingWheel.Width) &&
                                          rotationLine.IsPointOnCurve(c.StartPoint))
                                    )
                                    .ToList());

                                // For a non-zero z the translated face is rewrapped as a Shape
                                // rather than returned as a Face.
                                if (zCoordinate != 0.0)
                                {
                                    return new Shape(
                                        ((Shape)face.Translate(new Vector(0, 0, zCoordinate))).DsShape);
                                }

                                return face;
                            }
                        }
                    }
                }
                catch
                {
                    // ignored
                }
            }

            return null;
        }

        #endregion
    }
}
