using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Dimensioning.Common
{
	/// <summary>
	/// The label of a contour as 2D curves (text and markers).
	/// </summary>
	public interface IContourLabel : IReadOnlyList<ICurve2D>
	{
	}
}
