/*
 * Wraps an OCCT view for the diagram, handling camera capture and restore, panning, zooming,
 * fitting, preset orientations and the conversion of pixel positions into model coordinates.
 * CreatePerspective and SetViewPerspective work as a pair that saves and reapplies the projection
 * direction, target point, scale and twist. Pixel conversion goes through
 * GetCoordinatesRelativeToProjectionPlane, which puts the converted point on the plane through the
 * view's target point facing the eye, optionally snapped to the rectangular grid.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Visualization;
using Nortabex.Visualization.Common;
using System;
using System.Drawing;
using Point = Nortabex.Geometry.Core.Classes.Point;

namespace Nortabex.Visualization
{
    [ExcludedFromCodeAnalysis]
    public class V3DView : IV3DView
    {
        public V3DView(V3d.V3d_View view) => View = view;

        public V3d.V3d_View View { get; }

        public DiagramPerspective CreatePerspective()
        {
            IPoint GetProjection()
            {
                double x = 0, y = 0, z = 0;
                View.Proj(ref x, ref y, ref z);
                return new Point(x, y, z);
            }

            IPoint GetLocation()
            {
                double x = 0, y = 0, z = 0;
                View.At(ref x, ref y, ref z);
                return new Point(x, y, z);
            }

            var projection = GetProjection();
            var location = GetLocation();

            return new DiagramPerspective(projection, location, View.Scale(), View.Twist());
        }

        /// <summary>
        /// Returns the model-space length spanned by amount pixels along the top row, measured
        /// between the projected points for pixels (0,0) and (amount,0); an amount of 0 gives 0.
        /// </summary>
        public double GetScreenDistanceInPixel(int amount)
        {
            var originCoordinates = GetCoordinates(0, 0);
            var amountCoordinates = GetCoordinates(amount, 0);
            return originCoordinates.Distance(amountCoordinates);
        }

        public void Update() => View.Update();

        /// <summary>
        /// Coordinates are truncated to integers before panning, so fractional parts are dropped;
        /// for example, 12.9 becomes 12.
        /// </summary>
        public void Pan(IPoint location) => View.Pan((int)location.X, (int)location.Y);

        public double GetScale() => View.Scale();

        public void SetAt(double x, double y, double z) => View.SetAt(x, y, z);

        public void SetScale(double scale) => View.SetScale(scale);

        public void SetWorkingPlane(IPlane plane)
        {
            var coordinates = ((Point)plane.Location).GpPoint;
            var direction = new gp.gp_Dir(plane.Direction.X, plane.Direction.Y, plane.Direction.Z);
            View.Viewer().SetPrivilegedPlane(new gp.gp_Ax3(coordinates, direction));
        }

        public void SetZoom(double zoomFactor, bool start) => View.SetZoom(zoomFactor, start);

        /// <summary>
        /// Area bounds are truncated to integer pixels and passed in the order left, bottom, right,
        /// top.
        /// </summary>
        public void WindowFitAll(Area area) => View.WindowFitAll((int)area.Left, (int)area.Bottom, (int)area.Right, (int)area.Top);

        public void Zoom(Area area) => View.Zoom((int)area.Left, (int)area.Bottom, (int)area.Right, (int)area.Top);

        public void FitAll(double margin, bool update) => View.FitAll(margin, update);

        public void SetDepth(int depth) => View.SetDepth(depth);

        public void MustBeResized() => View.MustBeResized();

        /// <summary>
        /// Immediate update is switched off while the projection changes so the view is not redrawn
        /// partway through, and the caller's previous setting is restored afterwards.
        /// </summary>
        public void AlignAreal()
        {
            var updateState = View.SetImmediateUpdate(false);
            View.SetProj(V3d.V3d_TypeOfOrientation.V3d_Zpos);
            View.SetImmediateUpdate(updateState);
            View.MustBeResized();
        }

        public void AlignSpatial()
        {
            var updateState = View.SetImmediateUpdate(false);
            View.SetProj(V3d.V3d_TypeOfOrientation.V3d_Zpos);
            // Starting from the top view, the camera turns 45 degrees (PI/4) about X and then -20
            // degrees (PI/9) about Y; the order of the two rotations matters.
            View.Rotate(V3d.V3d_TypeOfAxe.V3d_X, Math.PI / 4);
            View.Rotate(V3d.V3d_TypeOfAxe.V3d_Y, -Math.PI / 9);
            View.SetImmediateUpdate(updateState);
            View.MustBeResized();
        }

        public void Rotation(int x, int y) => View.Rotation(x, y);

        public void StartRotation(int x, int y) => View.StartRotation(x, y);

        public void SetImmediateUpdate(bool isImmediate) => View.SetImmediateUpdate(isImmediate);

        public void SetViewPerspective(DiagramPerspective perspective)
        {
            // Resetting the orientation first discards any earlier rotation, so the stored values
            // are applied from a known state.
            View.ResetViewOrientation();
            View.SetScale(perspective.Zoom);
            View.SetTwist(perspective.Twist);
            View.SetAt(perspective.Location.X, perspective.Location.Y, perspective.Location.Z);
            View.SetProj(perspective.Projection.X, perspective.Projection.Y, perspective.Projection.Z);
        }

        public void SetViewLocation(IPoint location) => View.Pan((int)location.X, (int)location.Y);

        /// <summary>
        /// Unlike GetCoordinates, this returns the raw converted point without projecting it onto
        /// the view plane or snapping it.
        /// </summary>
        public IPoint GetDiagramPoint(int x, int y)
        {
            double xConverted = 0, yConverted = 0, zConverted = 0;
            View.Convert(x, y, ref xConverted, ref yConverted, ref zConverted);
            return new Point(xConverted, yConverted, zConverted);
        }

        /// <summary>
        /// Both coordinate getters return a point on the view plane; the grid variant snaps only
        /// when the viewer grid is active.
        /// </summary>
        public IPoint GetCoordinates(int x, int y) => new Point(GetCoordinatesRelativeToProjectionPlane(x, y, false));

        public IVector Get3DViewProjection()
        {
            double x = 0, y = 0, z = 0;
            View.Proj(ref x, ref y, ref z);
            return new Vector(x, y, z);
        }

        public IPoint GetCoordinatesUseGrid(int x, int y) => new Point(GetCoordinatesRelativeToProjectionPlane(x, y, true));

        public IPoint GetCoordinatesRelativeToProjectionPlane(int x, int y, bool useGrid)
        {
            double viewPointX = 0, viewPointY = 0, viewPointZ = 0;
            View.At(ref viewPointX, ref viewPointY, ref viewPointZ);

            double eyePointX = 0, eyePointY = 0, eyePointZ = 0;
            View.Eye(ref eyePointX, ref eyePointY, ref eyePointZ);

            var point = new gp.gp_Pnt(viewPointX, viewPointY, viewPointZ);
            var eyePoint = new gp.gp_Pnt(eyePointX, eyePointY, eyePointZ);

            // The plane normal points from the target point towards the eye. When the two points
            // coincide within 1e-8, the vector has no direction and the Z axis is used instead.
            var eyeToViewPointVector = new gp.gp_Vec(point, eyePoint);
            var projectionPlane = new gp.gp_Pln(point, eyeToViewPointVector.Magnitude() < 1e-8 ? new gp.gp_Dir(0, 0, 1) : new gp.gp_Dir(eyeToViewPointVector));

            double xConverted = 0;
            double yConverted = 0;
            double zConverted = 0;

            void SetPointOnGrid()
            {
                double zoomedX = 0, zoomedY = 0, gridStepX = 0, gridStepY = 0, gridRotationAngle = 0;
                View.Viewer().RectangularGridValues(ref zoomedX, ref zoomedY, ref gridStepX, ref gridStepY, ref gridRotationAngle);
                // Rounds each coordinate to the nearest grid step; for example, 7.3 with step 2
                // gives Round(3.65)=4 and then 8. Math.Round rounds halves to even, so 5.0 with
                // step 2 gives 4. Z is left as converted.
                xConverted = Math.Round(xConverted / gridStepX) * gridStepX;
                yConverted = Math.Round(yConverted / gridStepY) * gridStepY;
            }

            if (useGrid && View.Viewer().Grid().IsActive())
            {
                View.ConvertToGrid(x, y, ref xConverted, ref yConverted, ref zConverted);
                SetPointOnGrid();
            }
            else
            {
                View.Convert(x, y, ref xConverted, ref yConverted, ref zConverted);
            }

            // Projecting gives the point's parameters on the plane, and ElSLib turns them back
            // into 3D, so the result lies on the plane through the target point even when the
            // converted point did not.
            var coordOnPlane = ProjLib.ProjLib.Project(projectionPlane, new gp.gp_Pnt(xConverted, yConverted, zConverted));
            return new Point(ElSLib.ElSLib.Value(coordOnPlane.X(), coordOnPlane.Y(), projectionPlane));
        }

        /// <summary>
        /// Sets a fixed start camera looking at the origin with scale 1; the values go through
        /// SetViewPerspective, so any earlier orientation is reset.
        /// </summary>
        public void SetInitial3DView()
        {
            var initialProjection = new Point(-0.69, 0.25, 0.68);
            double initialTwist = 1.8, initialZoom = 1;
            SetViewPerspective(new DiagramPerspective(initialProjection, new Point(0, 0, 0), initialZoom, initialTwist));
        }

        public void SetBackgound(Color color) => View.SetBackgroundColor(color.ToQuantityColor());
    }
}
