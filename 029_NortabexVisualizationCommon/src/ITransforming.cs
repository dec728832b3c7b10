/*
 * Rotates a displayable about an axis by an angle, or moves it by a vector.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.Visualization.Common
{
	public interface ITransforming
	{
		void Rotate(IDisplayable displayable, IAxis axis, double angle);

		void Translate(IDisplayable displayable, IVector vector);
	}
}
