/*
 * Draws three from alternating radius-2 arcs and lines, each arc beginning or ending where a
 * neighboring line does; the middle bar starts at x=1, so it is shorter than the top and base
 * bars.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Nr3 : DimensionCharacter
	{
		public Nr3() : base( 5, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Line2D( new Point2D( 0, Height ), new Point2D( 3, Height ) ),
				new Arc2D( new Axis2D( new Point2D( 3, Height - 2 ) ), 2, 3*Math.PI/2, Math.PI/2, true ),
				new Line2D( new Point2D( 1, 6 ), new Point2D( 3, 6 ) ),
				new Arc2D( new Axis2D( new Point2D( 3, 4 ) ), 2, 0, Math.PI/2, true ),
				new Line2D( new Point2D( 5, 4 ), new Point2D( 5, 2 ) ),
				new Arc2D( new Axis2D( new Point2D( 3, 2 ) ), 2, 3*Math.PI/2, 0, true ),
				new Line2D( new Point2D( 3, 0 ), new Point2D( 0, 0 ) )
			};
		}
	}
}
