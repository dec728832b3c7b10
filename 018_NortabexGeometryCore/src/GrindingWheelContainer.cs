/*
 * Wraps a grinding wheel tool object and exposes it as 3D geometry: the constructor copies the
 * wheel's left point, right point and rotation axis into points, vectors and an axis with Z set to
 * 0. It then decides which edge is active from the wheel angle and the dressing direction, and
 * reports that edge's radius. Dispose releases the rotation axis that the constructor created.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using System;
using TCMath = Nortabex.ToolCollection.TCMath;
using WheelTypes = Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.Geometry.Core
{
    public class GrindingWheelContainer : IGrindingWheelContainer, IDisposable
    {
        
        public GrindingWheelContainer(WheelTypes.GrindingWheel grindingWheel, DressingDirection dressingDirection, GrindingWheelType grindingWheelType)
        {
            DressingDirection = dressingDirection;

            GrindingWheel = grindingWheel;

            LeftPoint = new Point(GrindingWheel.LeftPoint.X, GrindingWheel.LeftPoint.Y, 0.0);

            RightPoint = new Point(GrindingWheel.RightPoint.X, GrindingWheel.RightPoint.Y, 0.0);

            // The wheel supplies its axis as a 2D origin and direction, and both are lifted into
            // the Z = 0 plane.
            GrindingWheel.RotationAxis(out TCMath.Geometry.Point2D origin, out TCMath.Geometry.Point2D axisDirection);
            RotationAxis = new Axis(new Point(origin.X, origin.Y, 0.0), new Vector(axisDirection.X, axisDirection.Y, 0.0));

            GrindingWheelType = grindingWheelType;

            // This must stay after DressingDirection and GrindingWheel are assigned, because
            // GetIsLeftEdge reads both.
            IsLeftEdge = GetIsLeftEdge();
        }


        public bool IsLeftEdge { get; }

        public DressingDirection DressingDirection { get; }

        public GrindingWheelType GrindingWheelType { get; }


        public WheelTypes.GrindingWheel GrindingWheel { get; }

        public IPoint LeftPoint { get; }
        public IPoint RightPoint { get; }
        public IAxis RotationAxis { get; }

        private bool GetIsLeftEdge()
        {
            // A wheel tilted by more than 1E-08 keeps its own LeftEdge flag. Only a straight wheel
            // has that flag inverted, and only when it is not dressed upwards.
            if (Math.Abs(GrindingWheel.Angle) > 1E-08)
                return GrindingWheel.LeftEdge;

            if (DressingDirection != DressingDirection.Upwards)
                return !GrindingWheel.LeftEdge;
            else
                return GrindingWheel.LeftEdge;
        }


        public double GetActiveRadius()
        {
            double GetRadiusFromEdge(WheelTypes.Edge edge)
            {
                // Any edge that is not an EdgeRadius has no radius and counts as 0.
                if (edge is WheelTypes.EdgeRadius edgeRadius)
                    return edgeRadius.Radius;
                else
                    return 0.0;
            }

            bool leftEdge = GetIsLeftEdge();

            // Example: angle 0, downwards dressing, LeftEdge true gives leftEdge false, so the
            // Left edge is used.
            if (DressingDirection == DressingDirection.Upwards)
                return GetRadiusFromEdge(GrindingWheel.GetEdge(leftEdge ? WheelTypes.Edge.EdgeSide.Left : WheelTypes.Edge.EdgeSide.Right));
            else
                return GetRadiusFromEdge(GrindingWheel.GetEdge(leftEdge ? WheelTypes.Edge.EdgeSide.Right : WheelTypes.Edge.EdgeSide.Left));
        }


        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The cast holds because the constructor always stores an Axis.
            if (disposing)
            {
                ((Axis)RotationAxis).Dispose();
            }
        }
    }
}
