/*
 * Draws five top-down: a bar from (5, 10) back to (0, 10), the stem down to y=6, a short bar to
 * x=3, then the same radius-2 lower bowl as three, with arcs around (3, 4) and (3, 2) joined by a
 * vertical at x=5, ending in a base line to x=0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Nr5 : DimensionCharacter
	{
		public Nr5() : base( 5, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Line2D( new Point2D( 5, Height ), new Point2D( 0, Height ) ),
				new Line2D( new Point2D( 0, Height ), new Point2D( 0, 6 ) ),
				new Line2D( new Point2D( 0, 6 ), new Point2D( 3, 6 ) ),
				new Arc2D( new Axis2D( new Point2D( 3, 4 ) ), 2, 0, Math.PI/2, true ),
				new Line2D( new Point2D( 5, 4 ), new Point2D( 5, 2 ) ),
				new Arc2D( new Axis2D( new Point2D( 3, 2 ) ), 2, 3*Math.PI/2, 0, true ),
				new Line2D( new Point2D( 3, 0 ), new Point2D( 0, 0 ) )
			};
		}
	}
}
