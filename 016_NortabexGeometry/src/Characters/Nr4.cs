/*
 * Draws four as three lines: a diagonal from (3, 10) down to (0, 3), a crossbar at y=3 across the
 * full width of 6, and a stem at x=4 from y=5 down to the baseline.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Nr4 : DimensionCharacter
	{
		public Nr4() : base( 6, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Line2D( new Point2D( 3, Height ), new Point2D( 0, 3 ) ),
				new Line2D( new Point2D( 0, 3 ), new Point2D( 6, 3 ) ),
				new Line2D( new Point2D( 4, 5 ), new Point2D( 4, 0 ) )
			};
		}
	}
}
