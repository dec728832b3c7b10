/*
 * A settable zoom and Y range, passed into the contour label layout methods.
 */
namespace Nortabex.Visualization.Common
{
	public class DrawingData
	{
		public double Zoom { get; set; }

		public double MaximumY { get; set; }

		public double MinimumY { get; set; }
	}
}
