/*
 * Draws the decimal point as a full circle of radius 0.5 centered at (0.5, 0.5), filling the
 * bottom-left unit square of the cell.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Dot : DimensionCharacter
	{
		public Dot() : base( 1, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Arc2D( new Axis2D( new Point2D( 0.5, 0.5 ) ), 0.5, 0, 2*Math.PI, true )
			};
		}
	}
}
