/*
 * Draws zero as one ellipse built with sizes 5 and 2.5 centered at (2, 5), then rotated by π/2
 * about that same center; the rotated curve is what goes into the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Nr0 : DimensionCharacter
	{
		public Nr0() : base( 5, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				( (Curve2D) new Ellipse2D( 5, 2.5, new Axis2D( new Point2D( 2, 5 ) ) ) ).Rotate( new Axis2D( new Point2D( 2, 5 ) ), Math.PI/2 )
			};
		}
	}
}
