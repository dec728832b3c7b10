/*
 * Stores a rectangle's four edge coordinates and derives its width and height once, at
 * construction.
 */
using Nortabex.Annotations;
using System;

namespace Nortabex.Visualization.Common
{
	[Immutable]
	public class Area
	{
		public Area(double left, double top, double right, double bottom)
		{
			this.Left = left;
			this.Top = top;
			this.Right = right;
			this.Bottom = bottom;

			// Math.Abs keeps the sizes non-negative when edges are swapped: left 5 and right 2
			// give a width of 3.
			this.Width = Math.Abs(this.Right - this.Left);
			this.Height = Math.Abs(this.Bottom - this.Top);
		}

		public double Height { get; }

		public double Width { get; }

		public double Left { get; }

		public double Top { get; }

		public double Right { get; }

		public double Bottom { get; }
	}
}
