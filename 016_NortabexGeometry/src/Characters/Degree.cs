/*
 * Draws the degree sign as one full circle of radius 1 centered at (1, 9), so it touches the top
 * of the 10-unit cell.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Degree : DimensionCharacter
	{
		public Degree() : base( 1, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Arc2D( new Axis2D( new Point2D( 1, Height - 1 ) ), 1, 0, 2*Math.PI, true )
			};
		}
	}
}
