/*
 * Models a profiling tool by radius, location and Tcp plus its cutting, contact and collision
 * geometry; it can be translated to a 2D location and asked for possible contacts at a point and
 * normal.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
	public interface IProfilingToolBase
	{
		double Radius { get; set; }
		IPoint Location { get; set; }
		IPoint2D Tcp { get; }
		List<ICurve> CuttingGeometry { get; }
		List<IContactElement> ContactElements { get; }
		List<ICurve> CollisionGeometries { get; }

	    List<ICurve2D> TranslateToolToLocation(IPoint2D location);

        List<IContactInformation> GetPossibleContactInformationForPoint(IPoint point, IVector normalDirectionAtPoint);
    }
}
