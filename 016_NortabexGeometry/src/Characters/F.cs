/*
 * Draws the letter F from three lines: a full-height stem at x=0, a top bar from x=0 to 5 at y=10,
 * and an equal middle bar at y=5; advance width 6 leaves one unit beyond the bars.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class F : DimensionCharacter
	{
		public F() : base( 6, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Line2D( new Point2D( 0, 0 ), new Point2D( 0, Height ) ),
				new Line2D( new Point2D( 0, Height ), new Point2D( 5, Height ) ),
				new Line2D( new Point2D( 0, 5 ), new Point2D( 5, 5 ) )
			};
		}
	}
}
