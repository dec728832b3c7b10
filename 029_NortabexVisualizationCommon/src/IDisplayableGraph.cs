/*
 * A graph is itself a read-only list of curves. It exposes its displayable, compares its curves
 * with others in forward or reverse order, and checks for NaN values.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	public interface IDisplayableGraph : IReadOnlyList<ICurve>, ITransformable<IDisplayableGraph, IVector, ISimpleAxis>
	{
		IDisplayable Displayable { get; }

		IReadOnlyList<ICurve> Curves { get; }

		bool IsEqual(ICurve curve);

		bool IsEqual(IEnumerable<ICurve> curves);

		bool IsReverseEqual(IEnumerable<ICurve> curves);

		bool HasNaNValues();
	}
}
