/*
 * Compares nominal and actual curve sets: both are divided into points, actual points outside the
 * nominal X range are dropped, and the coordinate lists go to the inherited GetError. The result
 * collection is then built from this same calculator instance together with the nominal points.
 */
using System.Collections.Generic;
using System.Linq;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.Geometry.Classes.Deviation
{
	public class DeviationCalculator : ErrorCalculator, IDeviationCalculator
	{
		/// <summary>
		/// Shared by the division step and the X-range filter.
		/// </summary>
		private const double Tolerance = 0.0001;

		public INominalActualErrorCollection CalculateErrors( List<ICurve> nominal, List<ICurve> actual )
		{
			var nominalSplit = NewSplitPoints(nominal);
			var actualSplit = NewSplitPoints(actual);
			
			var nominalX = nominalSplit.Select( x => x.X ).ToList();
			var nominalY = nominalSplit.Select( x => x.Y ).ToList();
			// Keeps actual points whose X lies within the nominal X range widened by the
			// tolerance; for nominal X from 0 to 10, X in [-0.0001, 10.0001] is kept. An empty
			// nominal list throws from Min once there is an actual point to test.
			var actualPoint = actualSplit.Where( x => x.X >= nominalX.Min() - Tolerance ).Where( x => x.X <= nominalX.Max() + Tolerance ).ToList();
			var actualX = actualPoint.Select( x => x.X ).ToList();
			var actualY = actualPoint.Select( x => x.Y ).ToList();

			// The count passed is that of the filtered actual points, not of all divided points.
			GetError( nominalX, nominalY, actualX, actualY, actualX.Count, false );

			return new NominalActualErrorCollection(this, nominalSplit);
		}

		private static List<IPoint> NewSplitPoints( IEnumerable<ICurve> curves )
		{
			// Both point sets are divided with the same arguments.
			return new Divide( curves.ToList(), Tolerance, 0.1, true ).Points;
		}
	}
}
