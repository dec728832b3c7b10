/*
 * Computes the frame data for a grinding wheel, choosing a layout from the sign of the wheel
 * angle. Angles within 1E-6 of zero use a flat layout. Negative or positive angles first replace
 * one wheel edge with a zero corner, which changes the wheel inside the container. They then
 * derive widths and a plane segment with GetDataForCutParts. Each branch returns a
 * GrindingWheelFrameBuilderData built from x positions, an area and the two plane endpoints at the
 * given z.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.Geometry.Frames
{
    public class GrindingWheelFrameBuilderDataFactory
    {
        public GrindingWheelFrameBuilderData CalculateFrameBuilderData(IGrindingWheelContainer grindingWheelContainer, double zCoordinate = 0)
        {
            var angel = grindingWheelContainer.GrindingWheel.Angle;
            // Treats angles smaller than 1E-6 in magnitude as unswivelled, so tiny rounding errors
            // avoid the trigonometric branches.
            if (Math.Abs(angel) < 0.000001)
            {
                return CalculateFrameBuilderDataForNonSwivelledWheel(grindingWheelContainer.GrindingWheel, zCoordinate);
            }
            else if (angel < 0)
            {
                // Sets the right edge before the calculation, because the calculation reads wheel
                // edges through GetEdge.
                grindingWheelContainer.GrindingWheel.SetEdge(new EdgeCorner(0,Edge.EdgeSide.Right));
                return CalculateFrameBuilderDataForNegativeSwivelledWheel(grindingWheelContainer.GrindingWheel, zCoordinate);
            }
            else
            {
                grindingWheelContainer.GrindingWheel.SetEdge(new EdgeCorner(0,Edge.EdgeSide.Left));
                return CalculateFrameBuilderDataForPositiveSwivelledWheel(grindingWheelContainer.GrindingWheel, zCoordinate);
            }
        }

        private (double width, double breadth, double diameter) GetDataForCutParts(GrindingWheel grindingWheel)
        {
            // Holds half of Diameter and then adds the swivel correction below.
            var diameter = grindingWheel.Diameter / 2;
            // A negative angle uses the left edge height and a positive angle the right one. For
            // example, height 10 at an angle of π/4 gives 10·tan(π/4) = 10.
            var orthoEdgeLeftRightDifference = grindingWheel.Angle < 0
                ? grindingWheel.GetEdge(Edge.EdgeSide.Left).Height * Math.Tan(Math.Abs(grindingWheel.Angle))
                : grindingWheel.GetEdge(Edge.EdgeSide.Right).Height * Math.Tan(Math.Abs(grindingWheel.Angle));

            // cos(π/2 − |a|) equals sin|a|. Continuing the example, 10·0.7071 ≈ 7.07 is added to
            // the half diameter.
            var diameterDifference = orthoEdgeLeftRightDifference * Math.Cos(Math.PI / 2 - Math.Abs(grindingWheel.Angle));
            diameter = diameter + diameterDifference;

            // Cosine is even, so the sign of the angle does not matter here. For example, width 20
            // at π/4 gives about 28.28.
            var orthoEdgeWidth = grindingWheel.Width / Math.Cos(grindingWheel.Angle);

            return (orthoEdgeWidth, orthoEdgeLeftRightDifference, diameter);
        }

        private GrindingWheelFrameBuilderData CalculateFrameBuilderDataForNonSwivelledWheel(GrindingWheel grindingWheel, double zCoordinate = 0)
        {
            var minX = 0.0;
            // Without a left edge the wheel spans from -Width to 0, and with one from 0 to Width.
            // For example, Width 20 gives -20 to 0.
            var maxX = grindingWheel.LeftEdge ? 0 : -grindingWheel.Width;
            var planeX = maxX + grindingWheel.Width;
            // The plane segment lies at the height of half the diameter and is as long as Width.
            var planeStartPoint = new Point(maxX, grindingWheel.Diameter / 2, zCoordinate);
            var planeEndPoint = new Point(maxX + grindingWheel.Width, grindingWheel.Diameter / 2, zCoordinate);
            var area = grindingWheel.Width;

            return new GrindingWheelFrameBuilderData(maxX, planeX, area, minX, planeStartPoint, planeEndPoint, grindingWheel);
        }

        private GrindingWheelFrameBuilderData CalculateFrameBuilderDataForNegativeSwivelledWheel(GrindingWheel grindingWheel, double zCoordinate = 0)
        {
            var (width, breadth, diameter) = GetDataForCutParts(grindingWheel);
            // Negative angles give this point a positive x. The second point lies Width further
            // along the direction (cos a, sin a).
            var centerNoEdge = new Point(-diameter * Math.Sin(grindingWheel.Angle), diameter * Math.Cos(grindingWheel.Angle), zCoordinate);
            var centerWithEdge = new Point(centerNoEdge.X + grindingWheel.Width * Math.Cos(grindingWheel.Angle), centerNoEdge.Y + grindingWheel.Width * Math.Sin(grindingWheel.Angle), zCoordinate);

            // Arguments follow the same order as the flat call: breadth takes the first and fourth
            // places, and width the second and third.
            return new GrindingWheelFrameBuilderData(breadth, width, width, breadth, centerNoEdge, centerWithEdge, grindingWheel);
        }

        private GrindingWheelFrameBuilderData CalculateFrameBuilderDataForPositiveSwivelledWheel(GrindingWheel grindingWheel, double zCoordinate = 0)
        {
            var (width, breadth, diameter) = GetDataForCutParts(grindingWheel);
            // For example, width 28.28 and breadth 10 give 18.28.
            var minX = width - breadth;
            var planeRadiusX = width - diameter * Math.Sin(grindingWheel.Angle);
            var planeRadiusY = diameter * Math.Cos(grindingWheel.Angle);
            var planeEndPoint = new Point(planeRadiusX, planeRadiusY, zCoordinate);
            // The start point is the end point moved back by Width along the swivelled direction,
            // so the segment length equals Width.
            var planeStartPoint = planeEndPoint.Translate(new Vector(-grindingWheel.Width * Math.Cos(grindingWheel.Angle), -grindingWheel.Width * Math.Sin(grindingWheel.Angle), 0));
            return new GrindingWheelFrameBuilderData(0,minX,width,breadth,planeStartPoint,planeEndPoint,grindingWheel);

        }
    }
}
