/*
 * Bundles a lower and an upper bound line with a function mapping each point to a number, so the
 * bounds and that scoring function travel together as one immutable value.
 */
using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Classes.Extrema
{
	[Immutable]
	public class ExtremumSelector
	{
		public ExtremumSelector(Line lowerBound, Line upperBound, Func<IPoint, double> selector)
		{
			LowerBound = lowerBound;
			UpperBound = upperBound;
			Selector = selector;
		}


		public Line LowerBound { get; }

		public Line UpperBound { get; }

		public Func<IPoint, double> Selector { get; }
	}
}
