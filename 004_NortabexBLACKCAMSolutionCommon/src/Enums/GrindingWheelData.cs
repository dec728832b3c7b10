/*
 * Holds an immutable snapshot of a grinding wheel's dimensions and X ranges, together with the
 * dressing direction. For upward dressing, the factory copies the wheel's stored values. Otherwise
 * it rebuilds the X range from the container's edge flag: from zero to XWidth on the left edge, or
 * from -XWidth to zero on the right edge. The raw limit on the chosen edge is that edge's bevel
 * times tan(-angle), and the other raw limit equals the plain range end.
 */
using System;
using Nortabex.Geometry.Common;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.BLACKCAMSolution.Common.Enums
{
	public class GrindingWheelData
	{
		public GrindingWheelData(ToolCollection.TCGrinding.Tools.GrindingWheel.GrindingWheel grindingWheel,
			DressingDirection dressingDirection)
		{
			DressingDirection = dressingDirection;
			Diameter          = grindingWheel.Diameter;
			Width             = grindingWheel.Width;
			Angle             = grindingWheel.Angle;
			XWidth            = grindingWheel.XWidth;
			XMin              = grindingWheel.XMin;
			XMax              = grindingWheel.XMax;
			XRawMin           = grindingWheel.XRawMin;
			XRawMax           = grindingWheel.XRawMax;
			IsLeftEdge        = grindingWheel.LeftEdge;
		}

		public GrindingWheelData(double diameter, double width, double angle, double xWidth, double xMin, double xMax,
			double xRawMin, double xRawMax, bool isLeftEdge, DressingDirection dressingDirection)
		{
			Diameter = diameter;
			Width    = width;
			Angle    = angle;
			XWidth   = xWidth;
			XMin     = xMin;
			XMax     = xMax;
			XRawMin  = xRawMin;
			XRawMax  = xRawMax;
			IsLeftEdge = isLeftEdge;
			DressingDirection = dressingDirection;
		}

	    public double Diameter            { get; }
		public double Width               { get; }
		public double Angle               { get; }
		public double XWidth              { get; }
		public double XMin                { get; }
		public double XMax                { get; }
		public double XRawMin             { get; }
		public double XRawMax             { get; }
		public bool   IsLeftEdge { get; }
		public DressingDirection DressingDirection { get; }
	}

	public static class GrindingWheelDataFactory
	{
		public static GrindingWheelData CreateGrindingWheelData(IGrindingWheelContainer grindingWheel)
		{
			// Upward dressing keeps the wheel's own XMin, XMax, raw limits and LeftEdge flag
			// unchanged.
			if (grindingWheel.DressingDirection == DressingDirection.Upwards)
			{
				return new GrindingWheelData(grindingWheel.GrindingWheel, grindingWheel.DressingDirection);
			}

			// The edge side here comes from the container's IsLeftEdge, not from the wheel's
			// LeftEdge used on the upward path.
			bool isLeft    = grindingWheel.IsLeftEdge;
			double diameter = grindingWheel.GrindingWheel.Diameter;
			double width    = grindingWheel.GrindingWheel.Width;
			double angle    = grindingWheel.GrindingWheel.Angle;
			double xWidth   = grindingWheel.GrindingWheel.XWidth;
			// Example: with XWidth 10 on the right edge, XMin is -10 and XMax is 0; on the left
			// edge they are 0 and 10.
			double xMin     = isLeft ? 0 : -xWidth;
			double xMax     = isLeft ? xWidth : 0;
			// Math.Tan works in radians, so Angle is taken as radians; a left bevel of 2 with
			// Angle -0.1 gives 2 * tan(0.1), about 0.2.
			double xRawMin  = isLeft
				? grindingWheel.GrindingWheel.GetEdge(Edge.EdgeSide.Left).Bevel * Math.Tan(-angle)
				: -xWidth;
			double xRawMax = isLeft
				? xWidth
				: grindingWheel.GrindingWheel.GetEdge(Edge.EdgeSide.Right).Bevel * Math.Tan(-angle); 
			return new GrindingWheelData(diameter, width, angle, xWidth, xMin, xMax, xRawMin,
				xRawMax, isLeft, grindingWheel.DressingDirection);
		}
	}
}
