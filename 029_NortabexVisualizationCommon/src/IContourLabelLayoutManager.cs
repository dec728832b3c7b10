/*
 * Produces contour labels for a set of contour graphs from drawing data, laid out either close to
 * the contour or in a stretched-out view.
 */
using Nortabex.Dimensioning.Common;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	public interface IContourLabelLayoutManager
	{
		IReadOnlyList<IContourLabel> CreateLabelsInCloseToContourView(DrawingData data, IReadOnlyCollection<IContourGraph> contours);

		IReadOnlyList<IContourLabel> CreateLabelsInStretchedOutView(DrawingData data, IReadOnlyCollection<IContourGraph> contours);
	}
}
