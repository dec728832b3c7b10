/*
 * Declares writers that save points to a named file in Cartesian or polar form, each returning a
 * bool.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Dividing;

namespace Nortabex.Geometry.Tools.ExportStrokeValues
{
	public interface IExportStrokeValues
	{
		/// <summary>
		/// Each form has two overloads, one taking a divider and one taking an already computed
		/// point list.
		/// </summary>
		bool WriteCartesianPoints(string fileName, IDivideCurvesToPoints divideCurvesToPoints);
		bool WriteCartesianPoints(string fileName, List<IPoint> points);
		bool WritePolarPoints(string fileName, IDivideCurvesToPoints divideCurvesToPoints);
		bool WritePolarPoints(string fileName, List<IPoint> points);
	}
}
