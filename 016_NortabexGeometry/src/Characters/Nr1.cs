/*
 * Draws one as two strokes: a flag rising from (0, 7) to the top at (3, 10), then the stem down
 * x=3 to the baseline, within advance width 3.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Nr1 : DimensionCharacter
	{
		public Nr1() : base( 3, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Line2D( new Point2D( 0, 7 ), new Point2D( 3, Height ) ),
				new Line2D( new Point2D( 3, Height ), new Point2D( 3, 0 ) )
			};
		}
	}
}
