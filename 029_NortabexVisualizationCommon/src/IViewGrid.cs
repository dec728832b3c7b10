/*
 * Switches a view grid on or off, and sets its spacing, plane and default background color.
 */
using Nortabex.Geometry.Common;
using System.Drawing;

namespace Nortabex.Visualization.Common
{
	public interface IViewGrid
	{
		void On();

		void Off();

		void SetDistance(double distance);

		void SetPrivilegedPlane(IPlane plane);

		void SetDefaultBackgroundColor(Color backgroundColor);
	}
}
