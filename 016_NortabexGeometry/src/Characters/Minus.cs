/*
 * Draws the minus sign as one horizontal line at half height, y=5, from x=0 to x=4, spanning its
 * advance width of 4 exactly.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Minus : DimensionCharacter
	{
		public Minus() : base( 4, CreateCurves() )
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Line2D( new Point2D( 0, 0.5 * Height ), new Point2D( 4, 0.5 * Height ) )
			};
		}
	}
}
