using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Dimensioning.Common
{
	/// <summary>
	/// Rebuilds a dimension with a new display scale and text position, new decimal places or a new scale.
	/// </summary>
	public interface IScalableCurveCollectionFactory
	{
		IDimension Create(double displayScale, int orientation, IPoint position, IDimension dimension);

		IDimension Create(int decimalPlaces, IDimension dimension);

		IReadOnlyList<ICurve> Create(double baseScale, double displayScale, IReadOnlyList<ICurve> scalableCurveCollection);
	}
}
