/*
 * Builds temporary helper graphs through an injected displayable graph builder: snap markers,
 * point crosses and dimension graphs. Each method makes faces, arcs or lines sized by a scale
 * factor. It hands them to the builder set up with temp help or temp dimension settings, which
 * yields TempHelpGraph or TempDimensionGraph instances.
 */
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.Geometry.Core.Extensions;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using TopoDS;

namespace Nortabex.Geometry.Visualization
{
	public class TempGraphFactory : ITempGraphFactory
	{
		public TempGraphFactory(IDisplayableGraphBuilder displayableGraphBuilder)
		{
			DisplayableGraphBuilder = displayableGraphBuilder;
		}

		private IDisplayableGraphBuilder DisplayableGraphBuilder { get; }

		public IDisplayableGraph CreateSnapPointGraph(double scale, IPoint point)
		{
			TopoDS_Shape CreateSnapPointShape()
			{
				// The radius passed is 3 × scale, and CreateSnapPointFace divides it by four, so
				// scale 2 gives a filled disc of radius 1.5.
				return CreateSnapPointFace(3 * scale, point).Shape;
			}

			return CreateTempHelpGraph(CreateSnapPointShape());
		}

		public IDisplayableGraph CreateIntersectionSnapPointGraph(double scale, IPoint point)
		{
			TopoDS_Shape CreateSnapPointShape()
			{
				double radius = 3 * scale;
				// An arc at the full radius is added around the disc, so scale 2 gives a dot of
				// radius 1.5 inside a ring of radius 6.
				return CreateSnapPointFace(radius, point).Shape.ToCompoundAdd(new Arc(point, radius));
			}

			return CreateTempHelpGraph(CreateSnapPointShape());
		}

		public IDisplayableGraph CreatePointMarkGraph(double scale, IPoint point)
		{
			double length = 2 * scale;
			// The two diagonals cross at the point and each spans 2 × length on both axes. Z is
			// fixed at 0, so point.Z is not used.
			var curves = new List<ICurve>
			{
				new Line(new Point(point.X - length, point.Y - length, 0), new Point(point.X + length, point.Y + length, 0)),
				new Line(new Point(point.X - length, point.Y + length, 0), new Point(point.X + length, point.Y - length, 0)),
			};
			return CreateTempHelpGraph(curves);
		}

		public IDisplayableGraph CreateTempHelpGraph(ICurve curve)
		{
			return DisplayableGraphBuilder.TempHelpSettings().Create<TempHelpGraph>(curve);
		}

		public IDisplayableGraph CreateTempHelpGraph(IReadOnlyList<ICurve> curves)
		{
			return DisplayableGraphBuilder.TempHelpSettings().Create<TempHelpGraph>(curves);
		}

		private IDisplayableGraph CreateTempHelpGraph(TopoDS_Shape shape)
		{
			return DisplayableGraphBuilder.TempHelpSettings().Create<TempHelpGraph>(shape);
		}

		public IDisplayableGraph CreateTempDimensionGraph(ICurve curve, System.Guid guid)
		{
			// Only the built graph's Displayable is kept. It is rewrapped with the curve and the
			// guid, which TempGraphHandler.ClearTempDimensionGraphs matches when removing.
			return new TempDimensionGraph(DisplayableGraphBuilder.TempDimensionGraphSettings().Create<TempDimensionGraph>(curve).Displayable, curve, guid);
		}

		private static Face CreateSnapPointFace(double radius, IPoint point)
		{
			var circle = new Arc(point, radius / 4);
			return new Face(new List<ICurve> { circle });
		}
	}
}
