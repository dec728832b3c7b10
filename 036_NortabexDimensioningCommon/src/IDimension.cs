using Nortabex.Geometry.Common;

namespace Nortabex.Dimensioning.Common
{
	/// <summary>
	/// A dimension: its curves, the line that selects it and transforms that give a new dimension.
	/// </summary>
	public interface IDimension : IScalableCurveCollection
	{
		int DecimalPlaces { get; }

		ICurve Selectable { get; }

		IDimension Translate(IVector translation);

		IDimension Rotate(ISimpleAxis axis, double angle);

		IDimension Mirror(ISimpleAxis axis);
	}
}
