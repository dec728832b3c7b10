/*
 * Picks a color for a graph type, and supplies the highlight and selection colors.
 */
using System;
using System.Drawing;

namespace Nortabex.Visualization.Common
{
	public interface IGraphColorSelector
	{
		Color Select(Type displayableGraph);

		Color HighlightColor { get; }

		Color SelectionColor { get; }
	}
}
