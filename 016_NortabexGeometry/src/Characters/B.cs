/*
 * Describes the letter B as six strokes in a 10-unit-high cell with advance width 6: a stem at
 * x=0, bars at y=10, 5 and 0, and two radius-2.5 arcs centered at (2.5, 7.5) and (2.5, 2.5)
 * joining the bar ends at x=2.5.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class B : DimensionCharacter
	{
		public B() : base( 6, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Line2D( new Point2D( 0, 0 ), new Point2D( 0, Height ) ),
				new Line2D( new Point2D( 0, Height ), new Point2D( 2.5, Height ) ),
				new Arc2D( new Axis2D( new Point2D( 2.5, 7.5 ) ), 2.5, 3*Math.PI/2, Math.PI/2, true ),
				new Line2D( new Point2D( 2.5, 5 ), new Point2D( 0, 5 ) ),
				new Arc2D( new Axis2D( new Point2D( 2.5, 2.5 ) ), 2.5, 3*Math.PI/2, Math.PI/2, true ),
				new Line2D( new Point2D( 2.5, 0 ), new Point2D( 0, 0 ) )
			};
		}
	}
}
