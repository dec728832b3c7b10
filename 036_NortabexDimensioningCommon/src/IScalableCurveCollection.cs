using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Dimensioning.Common
{
	/// <summary>
	/// Curves drawn at a scale factor, such as a dimension's lines, arrows and text.
	/// </summary>
	public interface IScalableCurveCollection : IReadOnlyList<ICurve>
	{
		double Scale { get; }
	}
}
