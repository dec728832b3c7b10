/*
 * Turns lists of contour curves into OpenCascade faces and solids, either by extrusion along Z or
 * by revolution about the X axis. For extrusion, CreateExtrudedVolume gets a face from
 * CreateExtrudedFace, which moves the curves to a z level, sorts them into a closed contour and,
 * unless externalGrinding is set, cuts that contour out of a larger disc sized by
 * GetBiggestPolarRadius. For revolution, MakeRevolvedSolid gets a face from MakeRevolvableFace,
 * which keeps the curves on one side of rotationY, orders them clockwise, adds short lead lines
 * and closes the profile. The closing helpers and AddSmallHorizontalStartAndEndLine change the
 * caller's list in place, so they run in a fixed order. Unusable input yields null or an empty
 * TopoDS_Shape rather than an exception.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Extrema;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Data;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using BRep;
using BRepAlgoAPI;
using BRepBuilderAPI;
using BRepPrimAPI;
using gp;
using TopoDS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Frames
{
    public static class FrameBuilderShapeFactory
    {
        /// <summary>
        /// Creates an extruded volume of the given shape
        /// </summary>
        /// <param name="shapes">The shape belonging to the volume</param>
        /// <param name="externalGrinding">Indicates if the given shape should be treated as an external grinding problem with larger volume.</param>
        /// <param name="widthLeft">The required width at the left end of the resulting solid</param>
        /// <param name="widthRight">The required width at the right end of the resulting solid</param>
        public static Shape CreateExtrudedVolume(List<Shape> shapes, bool externalGrinding, double widthLeft, double widthRight)
        {
            Shape solid;

            // The face is placed at z = -widthLeft and swept by widthLeft + widthRight, so the
            // solid spans from -widthLeft to +widthRight; widthLeft 3 and widthRight 5 give z from
            // -3 to 5, a length of 8.
            var shapeToExtrude = CreateExtrudedFace(shapes, externalGrinding, -widthLeft);
            // CreateExtrudedFace returns null on empty, gapped or failed input; an empty
            // shape is then returned, as MakeRevolvableFace does for such input.
            if (shapeToExtrude == null)
            {
                return new Shape(new TopoDS_Shape());
            }
            // The sweep vector runs along +Z only, so the solid's cross-section matches the face
            // at every z.
            var prism = new BRepPrimAPI_MakePrism(shapeToExtrude?.DsShape, new gp_Vec(0, 0, widthLeft + widthRight));
            solid = new Shape(prism.Shape());

            return solid;
        }

        /// <summary>
        /// Creates a face that is guaranteed not to be self-intersecting.
        /// </summary>
        /// <param name="shapes">The raw curves for the face</param>
        /// <param name="externalGrinding">Indicates if the given shape should be treated as an external grinding problem with larger volume.</param>
        /// <param name="zCoordinate">The current z-coordinate of the shape</param>
        public static Shape CreateExtrudedFace(List<Shape> shapes, bool externalGrinding, double zCoordinate)
        {
            var translation = new Vector(0, 0, zCoordinate);
            // Curves of all input shapes are flattened into one list before translating, so the
            // shapes together must form one contour.
            var translatedCurves = shapes.SelectMany(shape => shape.Curves).Select(curve => curve.Translate(translation)).ToList();
            // The contour is sorted as closed; the sorted order replaces the flattened list, and
            // its gap flag decides below whether a face is built.
            var sorter = new SortCurves(translatedCurves.ConvertToIContourCurve(), TypeOfContour.Closed);
            translatedCurves = sorter.SortedCurves;
            if (translatedCurves.Count > 0 && !sorter.HasGaps)
            {
                TopoDS_Face translatedFace;
                var wire = new Wire(translatedCurves).Shape;
                var wireMaker = new BRepBuilderAPI_MakeFace(TopoDS.TopoDS.ToWire(wire));
                translatedFace = wireMaker.Face();

                if (externalGrinding == false)
                {
                    // The radius is measured from the origin on the untranslated curves, with 5
                    // added so the disc reaches past the contour; a farthest point at 20 gives a
                    // disc of radius 25.
                    var height = GetBiggestPolarRadius(shapes.SelectMany(shape => shape.Curves).ToList()) + 5;
                    Arc arc = new Arc(new Axis(new Point(0, 0, zCoordinate), new Vector(0, 0, 1)), height);
                    // Subtracting the contour face from the disc face leaves the region around the
                    // contour, not the contour itself.
                    var cut = new BRepAlgoAPI_Cut(new BRepBuilderAPI_MakeFace(TopoDS.TopoDS.ToWire(new Wire(new List<ICurve> { arc }).Shape)).Face(), translatedFace);
                    cut.Build();
                    // When the cut does not finish, control falls through to the null return.
                    if (cut.IsDone())
                    {
                        return new Shape(cut.Shape());
                    }
                }
                else
                {
                    return new Shape(translatedFace);
                }
            }
            return null;
        }

        /// <summary>
        /// Makes a revolved solid from the shapes.
        /// </summary>
        public static Shape MakeRevolvedSolid(List<Shape> shapes, bool externalGrinding, bool contourOnPositiveSide)
        {
            // The face is built with singleSide true at z 0, so a single profile is revolved.
            Shape solid = MakeRevolvableFace(shapes, externalGrinding, contourOnPositiveSide, true, 0);
            try
            {
                // An empty shape from MakeRevolvableFace is returned as it is, without revolving.
                if (!solid.DsShape.IsNull())
                {
                    // BRepPrimAPI_MakeRevol with no angle sweeps a full turn about the X axis
                    // through the origin.
                    solid = new Shape(new BRepPrimAPI_MakeRevol(solid.DsShape, new gp_Ax1(new gp_Pnt(), new gp_Dir(1, 0, 0))).Shape());
                }
            }
            catch
            {
                // ignored
            }
            return solid;
        }

        /// <summary>
        /// Makes a revolvable face that is guaranteed not to be self-intersecting.
        /// </summary>
        public static Shape MakeRevolvableFace(List<Shape> shapes, bool externalGrinding, bool contourOnPositiveSide, bool singleSide, double zCoordinate)
        {
            return MakeRevolvableFace(shapes, externalGrinding, contourOnPositiveSide, singleSide, 0, zCoordinate);
        }
        /// <summary>
        /// Makes a revolvable face that is guaranteed not to be self-intersecting.
        /// </summary>
        public static Shape MakeRevolvableFace(List<Shape> shapes, bool externalGrinding, bool contourOnPositiveSide, bool singleSide, double rotationY, double zCoordinate)
        {
            var mirroredCurves = new List<ICurve>();
            var translation = new Vector(0, 0, zCoordinate);
            var translatedCurves = shapes.SelectMany(curve => curve.Curves).Translate(translation).ToList();

            // The margin of about 5e-9 keeps curves that lie on the rotationY line despite
            // rounding. The contour side picks which half is kept.
            translatedCurves = contourOnPositiveSide ? translatedCurves.RemoveCurvesBelowY(rotationY - 0.0000000049) : translatedCurves.RemoveCurvesAboveY(rotationY + 0.0000000049);

            // The contour is sorted as open, because its ends are joined later by the closing
            // helpers.
            var sorter = new SortCurves(translatedCurves.ConvertToIContourCurve(), TypeOfContour.Open);
            translatedCurves = sorter.SortedCurves.ToList();
            if (translatedCurves.Count > 0 && !sorter.HasGaps)
            {
                // Clockwise orientation fixes which end is the first curve's start and which is
                // the last curve's end, and the closing lines below are built from those two
                // points.
                translatedCurves = translatedCurves.ConvertToIContourCurve().SetDirection(Direction.ClockWise).ToList<ICurve>();
                // This must run before closing, because it can change the first and last curves
                // whose points the closing helpers read.
                AddSmallHorizontalStartAndEndLine(translatedCurves);

                if (externalGrinding)
                {
                    if (singleSide)
                    {
                        CloseExternalProfileAtAxis(translatedCurves, rotationY);

                        return new Shape(new Face(translatedCurves).Shape);
                    }

                    // Two-sided external grinding closes the profile with its mirror image and
                    // then builds one face at the end.
                    CloseExternalProfileWithMirroredProfile(translatedCurves, rotationY);
                }
                else
                {
                    CloseInternalProfile(translatedCurves, rotationY);

                    if (!singleSide)
                    {
                        // The mirror line runs parallel to X at y = rotationY and at the z of the
                        // closed profile's last point.
                        var axis = new SimpleAxis(new Point(0, rotationY, translatedCurves.Last().EndPoint.Z), new Vector(1, 0, 0));

                        for (var ii = 0; ii < translatedCurves.Count; ii++)
                        {
                            mirroredCurves.Add(translatedCurves[ii].Mirror(axis));
                        }

                        Shape solid1 = new Shape(new Face(translatedCurves).Shape);
                        Shape solid2 = new Shape(new Face(mirroredCurves).Shape);
                        // The two faces are kept as separate members of a compound, not fused.
                        return MakeCompound(solid1, solid2);
                    }
                }
                return new Shape(new Face(translatedCurves).Shape);
            }
            return new Shape(new TopoDS_Shape());
        }

        /// <summary>
        /// Closes the profile through the rotation axis. It drops from the last point to the axis,
        /// runs along the axis to below the first point and rises back to it. Each line is skipped
        /// when its ends are within 1e-8 of each other, which avoids zero-length edges.
        /// </summary>
        public static void CloseExternalProfileAtAxis(List<ICurve> curves, double rotationY)
        {
            var surfaceStartPoint = curves[0].StartPoint;
            var surfaceEndPoint = curves[curves.Count - 1].EndPoint;
            var endPointRotationAxis = new Point(surfaceEndPoint.X, rotationY, surfaceEndPoint.Z);
            if (!surfaceEndPoint.IsEqual(endPointRotationAxis, 0.00000001))
            {
                curves.Add(new Line(surfaceEndPoint, endPointRotationAxis));
            }

            var startPointRotationAxis = new Point(surfaceStartPoint.X, rotationY, surfaceStartPoint.Z);
            if (!endPointRotationAxis.IsEqual(surfaceStartPoint, 0.00000001))
            {
                curves.Add(new Line(endPointRotationAxis, startPointRotationAxis));
            }

            if (!startPointRotationAxis.IsEqual(surfaceStartPoint, 0.00000001))
            {
                curves.Add(new Line(startPointRotationAxis, surfaceStartPoint));
            }
        }

        /// <summary>
        /// Closes the profile with its reflection across y = rotationY, where a point's mirrored y
        /// is 2·rotationY − y. With rotationY 0 and an end point at y 4, the mirrored end lies at y
        /// −4.
        /// </summary>
        public static void CloseExternalProfileWithMirroredProfile(List<ICurve> curves, double rotationY)
        {
            var startPnt = curves[0].StartPoint;
            var endPnt = curves[curves.Count - 1].EndPoint;
            var mirrorAxis = new SimpleAxis(new Point(0, rotationY, endPnt.Z), new Vector(1, 0, 0));
            var numberOfEndElements = 0;

            void AddEndToMirroredEndLine()
            {
                if (endPnt.Distance(new Point(endPnt.X, 2 * rotationY - endPnt.Y, endPnt.Z)) > 0.00000001)
                {
                    curves.Add(new Line(endPnt, new Point(endPnt.X, 2 * rotationY - endPnt.Y, endPnt.Z)));
                    // The count lets AddMirroredParts skip the line just added and mirror only the
                    // original curves.
                    numberOfEndElements++;
                }
            }

            void AddMirroredParts()
            {
                for (var ii = curves.Count - 1 - numberOfEndElements; ii >= 0; ii--)
                {
                    // Walking backwards and reversing each mirrored curve makes the mirrored chain
                    // run from the mirrored end back to the mirrored start, so the three steps
                    // below form one loop in call order.
                    var mirroredCurve = curves[ii].Mirror(mirrorAxis).Reverse();
                    curves.Add(mirroredCurve);
                }
            }

            void AddMirroredStartToStartLine()
            {
                if (startPnt.Distance(new Point(startPnt.X, 2 * rotationY - startPnt.Y, startPnt.Z)) > 0.00000001)
                {
                    curves.Add(new Line(new Point(startPnt.X, 2 * rotationY - startPnt.Y, startPnt.Z), startPnt));
                }
            }

            AddEndToMirroredEndLine();
            AddMirroredParts();
            AddMirroredStartToStartLine();
        }

        /// <summary>
        /// Closes an internal profile with three lines that reach 5 units beyond the contour's Y
        /// extent. A contour whose minimum Y is at or below rotationY, for example −3 with
        /// rotationY 0, is closed at y −8. Otherwise it is closed 5 above the maximum, so a maximum
        /// of 10 gives y 15.
        /// </summary>
        public static void CloseInternalProfile(List<ICurve> curves, double rotationY)
        {
            var startPnt = curves[0].StartPoint;
            var endPnt = curves[curves.Count - 1].EndPoint;
            var extremum = curves.GetExtrema(ExtremumSelectorStore.YSelector);
            var nl = 5;
            if (extremum.Minimum.Y + 0.00000001 <= rotationY)
            {
                Line closureLine = new Line(endPnt, new Point(endPnt.X, extremum.Minimum.Y - nl, endPnt.Z));
                curves.Add(closureLine);

                closureLine = new Line(new Point(endPnt.X, extremum.Minimum.Y - nl, endPnt.Z), new Point(startPnt.X, extremum.Minimum.Y - nl, startPnt.Z));
                curves.Add(closureLine);

                closureLine = new Line(new Point(startPnt.X, extremum.Minimum.Y - nl, startPnt.Z), startPnt);
                curves.Add(closureLine);
            }
            else
            {
                Line closureLine = new Line(endPnt, new Point(endPnt.X, extremum.Maximum.Y + nl, endPnt.Z));
                curves.Add(closureLine);

                closureLine = new Line(new Point(endPnt.X, extremum.Maximum.Y + nl, endPnt.Z), new Point(startPnt.X, extremum.Maximum.Y + nl, startPnt.Z));
                curves.Add(closureLine);

                closureLine = new Line(new Point(startPnt.X, extremum.Maximum.Y + nl, startPnt.Z), startPnt);
                curves.Add(closureLine);
            }
        }

        /// <summary>
        /// Expects a non-empty list. A first or last line whose tangent has no X component, so that
        /// it runs perpendicular to the revolution axis, gets a 0.001-long line along X joined to
        /// it. The extra line goes before the first curve and after the last.
        /// </summary>
        public static void AddSmallHorizontalStartAndEndLine(List<ICurve> curves)
        {
            var curve = curves[0];
            var startPoint = curve.StartPoint;
            if (curve is Line && Math.Abs(curve.StartDerivative.Tangent.X) < 0.0000000001)
            {
                curves.Insert(0, new Line(new Point(startPoint.X - 0.001, startPoint.Y, startPoint.Z), startPoint));
            }

            curve = curves[curves.Count - 1];
            var endPoint = curve.EndPoint;
            if (curve is Line && Math.Abs(curve.EndDerivative.Tangent.X) < 0.0000000001)
            {
                curves.Add(new Line(endPoint, new Point(endPoint.X + 0.001, endPoint.Y, endPoint.Z)));
            }
        }

        /// <summary>
        /// Gets the biggest polar distance of all curves, from point (0,0,0)
        /// </summary>
        public static double GetBiggestPolarRadius(List<ICurve> curves)
        {
            // Enumerable.Max throws on an empty list, so at least one curve is required.
            return curves.Select(GetMaxPolarRadiusOfCurve).Max();
        }

        public static double GetMaxPolarRadiusOfCurve(ICurve curve)
        {
            var point = new Point(0, 0, 0);
            var startPolarDistanceFromZero = Math.Max(point.Distance(curve.StartPoint), point.Distance(curve.EndPoint));
            // The parameters where the origin projects onto the curve include interior points
            // whose distance from the origin peaks, such as the far point of an arc; these are
            // compared with the two end distances.
            var parameters = curve.GetParametersForPointProjectionsOnCurve(new Point(0, 0, 0));
            var polarDistancesFromZero = parameters.Select(x => curve.Point(x).DistanceToZero).ToList();
            return Math.Max((polarDistancesFromZero.Count > 0) ? polarDistancesFromZero.Max() : 0, startPolarDistanceFromZero);
        }
        /// <summary>
        /// Cut the positive volume of a shape
        /// </summary>
        /// <param name="workpiece">A solid with only negative area</param>
        public static IShape CutPositiveVolume(IShape workpiece)
        {
            // The box covers x and y from −1000 to 1000 and z from 0 to 2000, so only material
            // with z ≥ 0 inside that range is removed.
            var boxSize = 1000;
            var makeBox = new BRepPrimAPI_MakeBox(new gp_Pnt(-boxSize, -boxSize, 0), 2 * boxSize, 2 * boxSize, 2 * boxSize);
            // The cast requires the workpiece to be a Shape, otherwise it throws
            // InvalidCastException.
            var cut = new BRepAlgoAPI_Cut(((Shape)workpiece).DsShape, makeBox.Shape());
            cut.Build();

            if (!cut.IsDone())
            {
                // A cut that does not finish returns the input unchanged.
                return workpiece;
            }

            return new Shape(cut.Shape());
        }

        private static Shape MakeCompound(Shape solid1, Shape solid2)
        {
            var compoundMaker = new BRep_Builder();
            var compound = new TopoDS_Compound();
            TopoDS_Shape shape = compound;
            // MakeCompound must initialise the compound before the two Add calls put both shapes
            // into it without any boolean merge.
            compoundMaker.MakeCompound(ref compound);
            compoundMaker.Add(ref shape, solid1.DsShape);
            compoundMaker.Add(ref shape, solid2.DsShape);
            return new Shape(shape);
        }
    }
}
