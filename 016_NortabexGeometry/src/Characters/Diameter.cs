/*
 * Draws the diameter sign as a radius-3.5 circle centered at (3.5, 5), spanning x 0 to 7, crossed
 * by a diagonal from (1, 1) to (6, 9).
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Diameter : DimensionCharacter
	{
		public Diameter() : base( 7, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Arc2D( new Axis2D( new Point2D( 3.5, 5 ) ), 3.5, 0, 2*Math.PI, true ),
				new Line2D( new Point2D( 1, 1 ), new Point2D( 6, 9 ) )
			};
		}
	}
}
