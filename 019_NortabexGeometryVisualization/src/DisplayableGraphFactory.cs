using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Visualization
{
	/// <summary>
	/// A factory that creates the correct <see cref="IDisplayableGraph"/>.
	/// </summary>
	public static class DisplayableGraphFactory
	{
		/// <summary>
		/// Creates a new <see cref="IDisplayableGraph"/>.
		/// </summary>
		/// <param name="graph">
		/// An object that lets this <see cref="DisplayableGraphFactory"/> determine what type of graph to create. E.g., if
		/// this is provided with an object of type <see cref="WorkpieceGraph"/>, it will create a <see cref="WorkpieceGraph"/>.
		/// </param>
		/// <param name="displayable">
		/// The <see cref="IDisplayable"/>, which is provided back to the graph.
		/// </param>
		/// <param name="curves">
		/// The curves that are associated with the graph.
		/// </param>
		public static IDisplayableGraph Create(IDisplayableGraph graph, IDisplayable displayable, IReadOnlyList<ICurve> curves)
		{
			// Branch order matters: the first matching type wins, so a graph implementing several
			// of these interfaces gets the earliest match. With no curves, a contour graph falls
			// through to the later checks and can end up as a plain DisplayableGraph.
			if (graph is IContourGraph && curves.Any())
			{
				// Only the first curve is used, and the cast throws InvalidCastException if it is
				// not an IContourCurve.
				return new ContourGraph(displayable, (IContourCurve)curves.First());
			}
			else if (graph is IHelpGraph)
			{
				return new HelpGraph(displayable, curves);
			}
			else if (graph is INcGraph)
			{
				// Curves that are not INumericalControlCurve are dropped rather than rejected, so
				// the NC graph may receive an empty list.
				return new NcGraph(displayable, curves.OfType<INumericalControlCurve>().ToList());
			}
			else if (graph is OriginGraph)
			{
				return new OriginGraph(displayable, curves);
			}
			else if (graph is IWorkpieceGraph)
			{
				return new WorkpieceGraph(displayable, curves);
			}
			else if (graph is ITempHelpGraph)
			{
				return new TempHelpGraph(displayable, curves);
			}
			else if (graph is WheelGraph)
			{
				return new WheelGraph(displayable, curves);
			}
			else if (graph is ErrorGraph)
			{
				return new ErrorGraph(displayable, curves);
			}
			else if (graph is IFrameGraph)
			{
				return new FrameGraph(displayable, curves);
			}
			else
			{
				// Fallback for any graph type not matched above.
				return new DisplayableGraph(displayable, curves);
			}
		}
	}
}
