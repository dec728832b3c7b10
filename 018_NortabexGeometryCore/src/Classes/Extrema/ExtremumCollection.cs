/*
 * Wraps a set of points and exposes its lowest and highest members, while enumeration returns the
 * stored points as given.
 */
using System.Collections;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes.Extrema
{
	[Immutable]
	public class ExtremumCollection : IEnumerable<IPoint>
	{
		private readonly IEnumerable<IPoint> _extrema;

		/// <summary>
		/// Takes the extremes directly, so enumeration yields exactly these two points, minimum
		/// first.
		/// </summary>
		public ExtremumCollection(IPoint minimum, IPoint maximum)
		{
			_extrema = new[] {minimum, maximum};
			Minimum = minimum;
			Maximum = maximum;
		}

		/// <summary>
		/// Minimum and Maximum are picked by the value selector returns for each point; the
		/// collection reference itself is stored, so enumeration reflects it directly.
		/// </summary>
		public ExtremumCollection(IReadOnlyCollection<IPoint> extrema, System.Func<IPoint, double> selector)
		{
			_extrema = extrema;
			Minimum = extrema.MinimumBy(selector);
			Maximum = extrema.MaximumBy(selector);
		}


		public IPoint Minimum { get; }

		public IPoint Maximum { get; }

		#region IEnumerable<IPoint> Members

		public IEnumerator<IPoint> GetEnumerator()
		{
			return _extrema.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}
}
