/*
 * Wraps a list of contour curves. Curves returns a new shallow copy on every call, so callers
 * cannot reorder the stored list.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
	public class InputCurves : IInputCurves
	{
		private readonly List<IContourCurve> _curves;

		public InputCurves(List<IContourCurve> curves)
		{
			// The passed list is stored by reference, so later changes made by the caller still
			// appear in Curves.
			_curves = curves;
		}

		public List<IContourCurve> Curves => _curves.ToList();
	}

}
