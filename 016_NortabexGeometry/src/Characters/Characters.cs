/*
 * Defines glyph classes that each hand a number and a fixed set of 2D lines and arcs to the
 * DimensionCharacter base constructor. Each glyph's curves come from a private static
 * CreateCurves. That method has to be static because it runs as a base-constructor argument before
 * the instance exists, so the Height it reads must also be static or constant. Coordinates are
 * absolute, and consecutive curves mostly share endpoints.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Characters
{
	public class Nr6 : DimensionCharacter
	{
		public Nr6() : base(5, CreateCurves())
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			// The lower loop chains (0,6), (0,2.5), (5,2.5), (5,3.5), (2.5,6) and back to (0,6),
			// where 2*2.5 + 1 gives that 6.
			return new Collection<ICurve2D>
			{
				new Arc2D(new Axis2D(new Point2D(4, Height - 4)),
					4, global::System.Math.PI / 2, global::System.Math.PI, true),

				new Line2D(new Point2D(0, 2*2.5 + 1), new Point2D(0, 2.5)),
				new Arc2D(new Axis2D(new Point2D(2.5, 2.5)), 2.5, global::System.Math.PI, 0, true),

				new Line2D(new Point2D(5, 2.5), new Point2D(5, 2.5 + 1)),
				new Arc2D(new Axis2D(new Point2D(2.5, 3.5)), 2.5, 0, global::System.Math.PI / 2, true),
				new Line2D(new Point2D(2.5, 6), new Point2D(0, 6)),
			};
		}
	}

	public class Nr7 : DimensionCharacter
	{
		public Nr7() : base(5, CreateCurves())
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			// A top bar at Height, a diagonal from (5, Height) down to (3, 0), and a crossbar at y
			// = 6 from x 3 to 5.
			return new Collection<ICurve2D>
			{
				new Line2D(new Point2D(0, Height), new Point2D(5, Height)),
				new Line2D(new Point2D(5, Height), new Point2D(3, 0)),
				new Line2D(new Point2D(3, 6), new Point2D(5, 6))
			};
		}
	}

	public class Nr8 : DimensionCharacter
	{
		public Nr8() : base(5, CreateCurves())
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			// The radius-2 circle's lowest point, 8 - 2 = 6, touches the lower loop's highest
			// point, 3.5 + 2.5 = 6.
			return new Collection<ICurve2D>
			{
				new Arc2D(new Axis2D(new Point2D(2.5, 8d)), 2d, 0d, 2 * global::System.Math.PI, true),

				new Arc2D(new Axis2D(new Point2D(2.5, 3.5)), 2.5d, 0d, global::System.Math.PI, true),
				new Line2D(new Point2D(0, 3.5), new Point2D(0, 2.5)),
				new Arc2D(new Axis2D(new Point2D(2.5, 2.5)), 2.5d, global::System.Math.PI, 0, true),
				new Line2D(new Point2D(5, 2.5), new Point2D(5, 2.5 + 1))
			};
		}
	}

	public class Nr9 : DimensionCharacter
	{
		public Nr9() : base(5, CreateCurves())
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			// The tail arc runs from (1,0) to (5,4), then the head chains (5,7.5), (0,7.5),
			// (0,6.5), (2.5,4) and closes at (5,4).
			return new Collection<ICurve2D>
			{
				new Arc2D(new Axis2D(new Point2D(1, 4)), 4, 3 * global::System.Math.PI / 2, 0, true),

				new Line2D(new Point2D(5, 4), new Point2D(5, 7.5)),
				new Arc2D(new Axis2D(new Point2D(2.5, 7.5)), 2.5, 0d, global::System.Math.PI, true),
				new Line2D(new Point2D(0, 6.5 + 1), new Point2D(0, 6.5d)),

				new Arc2D(new Axis2D(new Point2D(2.5, 6.5d)), 2.5, global::System.Math.PI, 3 * global::System.Math.PI / 2, true),
				new Line2D(new Point2D(2.5, 4), new Point2D(5, 4))
			};
		}
	}

	public class R : DimensionCharacter
	{
		public R() : base(6, CreateCurves())
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			// The bowl's lower end (2.5, 5) starts both the bar back to the stem and the leg down
			// to (5, 0).
			return new Collection<ICurve2D>
			{
				new Line2D(new Point2D(0, 0), new Point2D(0, Height)),
				new Line2D(new Point2D(0, Height), new Point2D(2.5, Height)),
				new Arc2D(new Axis2D(new Point2D(2.5, 7.5)), 2.5, 3 * global::System.Math.PI / 2, global::System.Math.PI / 2, true),
				new Line2D(new Point2D(2.5, 5), new Point2D(0, 5)),
				new Line2D(new Point2D(2.5, 5), new Point2D(5, 0))
			};
		}
	}

	public class Slash : DimensionCharacter
	{
		public Slash() : base(4, CreateCurves())
		{
		}

		private static IEnumerable<ICurve2D> CreateCurves()
		{
			return new Collection<ICurve2D>
			{
				new Line2D(new Point2D(0, 0), new Point2D(4, Height)),
			};
		}
	}

	public class Space : DimensionCharacter
	{
		/// <summary>
		/// An empty curve collection, so this glyph draws nothing.
		/// </summary>
		public Space() : base(4, new Collection<ICurve2D>())
		{
		}
	}
}
