/*
 * Draws two as an arc of radius 2.5 centered at (2.5, 7.5) over angles 0 to π, a diagonal from the
 * arc's right end (5, 7.5) to the origin, and a base line to (5, 0).
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Nr2 : DimensionCharacter
	{
		public Nr2() : base( 5, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Arc2D( new Axis2D( new Point2D( 2.5, Height - 2.5 ) ), 2.5, 0, Math.PI, true ),
				new Line2D( new Point2D( 5, Height - 2.5 ), new Point2D( 0, 0 ) ),
				new Line2D( new Point2D( 0, 0 ), new Point2D( 5, 0 ) )
			};
		}
	}
}
