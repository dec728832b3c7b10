/*
 * Base for glyphs drawn as 2D curve lists: each subclass passes its advance width and curves, and
 * enumerating a glyph yields those curves in stored order.
 */
using System.Collections;
using System.Collections.Generic;

using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Characters
{
	[Immutable]
	public abstract class DimensionCharacter : IEnumerable<ICurve2D>
	{
		protected DimensionCharacter( double width, IEnumerable<ICurve2D> curves )
		{
			this.Width = width;
			this.Curves = curves;
		}

		/// <summary>
		/// Static, so subclasses can use it inside their static curve builders before any instance
		/// exists.
		/// </summary>
		public static double Height => 10;
		public double Width { get; }
		private IEnumerable<ICurve2D> Curves { get; }
		public IEnumerator<ICurve2D> GetEnumerator() => this.Curves.GetEnumerator();

		System.Collections.IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
	}
}
