/*
 * Cuts the loaded workpiece shapes with a plane that contains a picked arc's axis and is rotated
 * about that axis by a user angle. The cut curves are then flattened into the XY plane and handed
 * to the preview for import. The steps run in order: pick an arc, whose center, axis and local X
 * and Y directions are stored; set the angle in degrees; then confirm. Every Preview ends in
 * Build, which only draws the cutting plane as a temporary face. RaiseFinished repeats the build
 * with calculation on and finishes only if curves were found.
 */
using BRep;
using BRepBuilderAPI;
using gp;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using TopoDS;

namespace Nortabex.Topology.Construction.Builder
{
    public class PlaneAxisIntersectionBuilder : IntersectionBuilder, IPreviewable
    {
        public PlaneAxisIntersectionBuilder(TempShapeHandler tempShapeHandler, IObservableConstruction observableConstruction, IObservablePreview observablePreview, IDiagram diagram, IV3DView view, IDiagramContext context, IParameterCollection parameters, IMessageDialog messageDialog, IPlaneIntersection planeIntersection)
            : base(context, diagram, view, observableConstruction, observablePreview, tempShapeHandler, parameters, messageDialog, planeIntersection)
        {
            // Edges must be selectable so that the first step can pick an arc.
            Context.ActivateAllEdgesInView();
            ArcAxis = parameters.First();
            PlaneAngle = parameters.ElementAt(1);
            Confirm = parameters.ElementAt(2);

            // All workpiece shapes are merged into one compound, so a single intersection covers
            // them all.
            var shapes = Diagram.GetGraphs<WorkpieceGraph>().Select(x => ((DisplayableShape)x.Displayable).Shape).ToList();
            if (shapes.Count > 0)
            {
                var builder = new BRep_Builder();
                TopoDS_Compound comp = new TopoDS_Compound();
                builder.MakeCompound(ref comp);
                TopoDS_Shape aShape = comp;
                foreach (var shape in shapes)
                {
                    builder.Add(ref aShape, shape);
                }

                Shape = aShape;

                double xmin = 0, xmax = 0, ymin = 0, ymax = 0, zmin = 0, zmax = 0;
                Shape.GetBoundingBox(ref xmin, ref xmax, ref ymin, ref ymax, ref zmin, ref zmax);
                double min = Math.Min(xmin, ymin);
                min = Math.Min(min, zmin);
                double max = Math.Max(xmax, ymax);
                max = Math.Max(max, zmax);

                // Delta is twice the span between the smallest and largest bounding-box coordinate
                // over all axes. For example, x -10..50, y 0..20 and z -5..5 give min -10, max 50
                // and Delta 120, so the displayed plane square reaches well past the workpiece.
                Delta = 2 * (max - min);
            }
            else
            {
                // Without workpieces, Delta keeps its default of 0 and BuildIntersection skips the
                // calculation, so the builder cannot finish.
                Shape = null;
            }

            // The axis is cleared so the arc step starts with no value.
            ArcAxis.Value = null;
        }

        private IParameter ArcAxis { get; }

        private IParameter PlaneAngle { get; }

        private IParameter Confirm { get; }

        private TopoDS_Shape Shape { get; }

        private double Delta { get; }

        /// <summary>
        /// RootPoint, ArcXDirection and ArcYDirection are set by the arc step and read by the angle
        /// step and by BuildIntersection.
        /// </summary>
        private IPoint RootPoint { get; set; }

        private IVector ArcXDirection { get; set; }

        private IVector ArcYDirection { get; set; }

        public override void Revert()
        {
            base.Revert();
            // After stepping back to the arc step, edge selection is re-enabled, because the angle
            // step switches to vertices and edges.
            if (ReferenceEquals(Parameters.Current, ArcAxis))
            {
                Context.ActivateAllEdgesInView();
            }
        }

        public void Preview(IPoint point)
        {
            if (ReferenceEquals(Parameters.Current, ArcAxis))
            {
                // Any earlier plane face is removed before a new arc is examined.
                TempShapeHandler.Delete(true);
                Context.ActivateAllEdgesInView();
                // A marked curve that is not a circle yields all nulls, which leaves ArcAxis empty
                // so Update will not advance.
                var directions = GetDirectionsOfSelectedArc(Diagram.GetMarkedCurve<ICurve>()?.ToShape());
                RootPoint = directions.Location;
                ArcAxis.Value = directions.Axis;
                ArcXDirection = directions.XDirection;
                ArcYDirection = directions.YDirection;
            }
            else if (ReferenceEquals(Parameters.Current, PlaneAngle))
            {
                Context.ActivateAllVerticesAndEdgesInView();
                if (point != null)
                {
                    // The pick is projected onto the arc's X and Y axes, and the two projections
                    // are summed into a point in the arc plane. The Y projection is added as an
                    // offset from the root point.
                    IPoint vertOnXAxis = point.ProjectOn(new Line(RootPoint, ArcXDirection)).First().Point;
                    IPoint vertOnYAxis = point.ProjectOn(new Line(RootPoint, ArcYDirection)).First().Point;
                    IPoint planePoint = vertOnXAxis.Translate(new Vector(RootPoint, vertOnYAxis));
                    IVector vector = new Vector(RootPoint, planePoint).Normalize();
                    // The angle runs from the arc X direction to the pick direction about the arc
                    // axis and is converted from radians to degrees, so 0.5π becomes 90.
                    PlaneAngle.Value = ArcXDirection.GetIntersectionAngleWithRef(vector, GetArcAxisVector()) / Math.PI * 180;
                }
            }
            else if (ReferenceEquals(Parameters.Current, Confirm))
            {
                // The confirm step only needs a value so that AreValid can pass.
                Confirm.Value = true;
            }

            Build();
        }

        public override void Update(IPoint point)
        {
            Preview(point);
            Context.ClearSelected();
            // The builder advances only when the current step has received a value, so a pick that
            // is not a circle keeps the arc step current.
            if (Parameters.Current.Value != null)
            {
                Parameters.SetCurrentToNext();
            }

            if (Parameters.AreValid())
            {
                RaiseFinished();
            }
        }

        public override void Build()
        {
            BuildIntersection(false);
        }

        public override void RaiseFinished(IEnumerable<object> toRemove = null)
        {
            // Finishing is refused unless the intersection produced curves; on failure the error
            // path in BuildIntersection has already run.
            if (BuildIntersection(true))
            {
                Diagram.Import3DDone = true;
                Context.ActivateAllEdgesInView();
                base.RaiseFinished(toRemove);
            }
        }

        public (IPoint Location, IVector Axis, IVector XDirection, IVector YDirection) GetDirectionsOfSelectedArc(TopoDS_Shape shape)
        {
            if (shape != null)
            {
                GeomAdaptor.GeomAdaptor_Curve circle = shape.ToGeomAdaptorCurve();
                // Only circular curves are accepted, and the circle's position supplies the center
                // and the normalized axis, X and Y directions.
                if (circle.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    Point location = new Point(circle.Circle().Location());
                    Vector axis = new Vector(new gp_Vec(circle.Circle().Axis().Direction().XYZ()).Normalized());
                    Vector arcXDirection = new Vector(new gp_Vec(circle.Circle().Position().XDirection().XYZ()).Normalized());
                    Vector arcYDirection = new Vector(new gp_Vec(circle.Circle().Position().YDirection().XYZ()).Normalized());

                    return (location, axis, arcXDirection, arcYDirection);
                }
            }

            return (null, null, null, null);
        }

        public IEnumerable<ICurve> RotateGeometryToXYPlane(PlaneInformation planeInformation, IEnumerable<ICurve> curves)
        {
            // Moves the plane origin to the world origin, then applies three rotations: about Y by
            // the angle between Z and the normal's XZ projection, about X to bring the rotated
            // normal onto Z, and about Z to align the rotated X axis with world X. Each rotation
            // uses the negated measured angle to undo that offset.
            IVector zVector = new Vector(0, 0, 1);
            double epsilon = 1e-6;
            Vector translationVector = new Vector(planeInformation.Origin, new Point(0, 0, 0));

            // Select is deferred, so the curves are transformed when the result is enumerated, and
            // again on each enumeration.
            var translatedCurves = curves.Select(x => x.Translate(translationVector));

            Vector projectionOnXZ = new Vector(planeInformation.NormalVector.X, 0, planeInformation.NormalVector.Z);
            // A normal parallel to Y has no XZ projection, so no Y rotation is applied.
            double yRotationAngle = projectionOnXZ.Magnitude < epsilon ? 0 : zVector.GetIntersectionAngleWithRef(projectionOnXZ, new Vector(0, 1, 0));
            SimpleAxis yRotationAxis = new SimpleAxis(new Point(0, 0, 0), new Vector(0, 1, 0));
            var yanglecurves = translatedCurves.Select(x => x.Rotate(yRotationAxis, -yRotationAngle));
            var yNormalVectorRotated = planeInformation.NormalVector.Rotate(yRotationAxis.Direction, -yRotationAngle);
            // The plane's X axis is rotated along with the curves so that the final Z rotation can
            // be measured from it.
            var yXAxisRotated = planeInformation.XAxis.Rotate(yRotationAxis.Direction, -yRotationAngle);

            double xRotationAngle = zVector.GetIntersectionAngleWithRef(yNormalVectorRotated, new Vector(1, 0, 0));
            SimpleAxis xRotationAxis = new SimpleAxis(new Point(0, 0, 0), new Vector(1, 0, 0));
            var xAnglecurves = yanglecurves.Select(x => x.Rotate(xRotationAxis, -xRotationAngle));
            var xRotatedXAxis = yXAxisRotated.Rotate(xRotationAxis.Direction, -xRotationAngle);

            double zRotationAngle = new Vector(1, 0, 0).GetIntersectionAngleWithRef(xRotatedXAxis, zVector);
            SimpleAxis zRotationAxis = new SimpleAxis(new Point(0, 0, 0), zVector);
            var zAnglecurves = xAnglecurves.Select(x => x.Rotate(zRotationAxis, -zRotationAngle));

            return zAnglecurves;
        }

        private IVector GetArcAxisVector()
        {
            return (IVector)ArcAxis.Value;
        }

        private bool BuildIntersection(bool calc)
        {
            // Both the angle and the axis must be set; otherwise nothing is shown and false is
            // returned.
            if (PlaneAngle.Value == null || ArcAxis.Value == null)
            {
                return false;
            }

            bool isDone = false;

            double radAngle = (double)PlaneAngle.Value / 180 * Math.PI;
            // The cutting plane is spanned by the arc axis and the arc X direction rotated by the
            // angle about that axis.
            Vector arcAxisRotated = new Vector(ArcXDirection.Rotate(GetArcAxisVector(), radAngle));

            BRepBuilderAPI_MakeWire wire = new BRepBuilderAPI_MakeWire();
            // Four edges form a square centered at the root point, with half-side Delta along the
            // axis and along the rotated X direction; for example, Delta 120 gives a square 240
            // units wide.
            wire.Add(TopoDsFactory.CreateEdge(RootPoint.Translate(GetArcAxisVector().Multiply(Delta)).Translate(arcAxisRotated.Multiply(-Delta)), RootPoint.Translate(GetArcAxisVector().Multiply(Delta)).Translate(arcAxisRotated.Multiply(Delta))));
            wire.Add(TopoDsFactory.CreateEdge(RootPoint.Translate(GetArcAxisVector().Multiply(Delta)).Translate(arcAxisRotated.Multiply(Delta)), RootPoint.Translate(GetArcAxisVector().Multiply(-Delta)).Translate(arcAxisRotated.Multiply(Delta))));
            wire.Add(TopoDsFactory.CreateEdge(RootPoint.Translate(GetArcAxisVector().Multiply(-Delta)).Translate(arcAxisRotated.Multiply(Delta)), RootPoint.Translate(GetArcAxisVector().Multiply(-Delta)).Translate(arcAxisRotated.Multiply(-Delta))));
            wire.Add(TopoDsFactory.CreateEdge(RootPoint.Translate(GetArcAxisVector().Multiply(-Delta)).Translate(arcAxisRotated.Multiply(-Delta)), RootPoint.Translate(GetArcAxisVector().Multiply(Delta)).Translate(arcAxisRotated.Multiply(-Delta))));
            wire.Build();
            if (wire.IsDone())
            {
                TopoDS_Face face = new BRepBuilderAPI_MakeFace(wire.Wire()).Face();
                face.Infinite(true);
                TempShapeHandler.Display(face, true);
                Context.UpdateCurrentViewer();
            }

            // The calculation needs a workpiece compound, and it runs only when calc is true.
            if (Shape?.IsNull() == false)
            {
                if (calc)
                {
                    View.SetWorkingPlane(Diagram.WorkingPlane);
                    // The previous cursor is saved and then restored in the finally block, so the
                    // wait cursor stays on screen only while the cut runs.
                    System.Windows.Forms.Cursor previousCursor = System.Windows.Forms.Cursor.Current;
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // Rotating the arc Y direction by the same angle gives the direction
                        // perpendicular to the cutting plane, which the intersection receives
                        // along with the root point.
                        Vector axisOrthogonalRotated = new Vector(ArcYDirection.Rotate(GetArcAxisVector(), radAngle));
                        var curves = PlaneIntersection.GetIntersectionCurves(Shape, RootPoint, axisOrthogonalRotated);
                        if (curves.Count > 0)
                        {
                            isDone = true;
                            var planeInformation = new PlaneInformation(RootPoint, axisOrthogonalRotated, GetArcAxisVector());
                            var rotatedCurves = RotateGeometryToXYPlane(planeInformation, curves);
                            // Existing displayable graphs are cleared before the flattened curves
                            // are previewed.
                            Diagram.ClearDisplayableGraphs();
                            ObservablePreview.RaisePreviewAvailable(ImportTools.PrepareImportedCurves(rotatedCurves));
                        }
                        else
                        {
                            // When no curves are found or any exception is thrown, an error is
                            // shown and the builder steps back, and isDone stays false.
                            ShowErrorMessageAndStepBack();
                        }
                    }
                    catch
                    {
                        ShowErrorMessageAndStepBack();
                    }
                    finally
                    {
                        System.Windows.Forms.Cursor.Current = previousCursor;
                    }
                }
            }

            return isDone;
        }
    }
}
