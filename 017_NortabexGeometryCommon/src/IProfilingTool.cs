/*
 * Contract for a profiling tool. It gives a radius, an angle, a TCP, and its contact, cutting and
 * collision geometry with their contact elements. It can produce mirrored copies, geometry
 * translated to a location, and the possible contacts at a point for a normal direction.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IProfilingTool
    {
        double Radius { get; }

        double Angle { get; }

        IPoint2D Tcp { get; }

        List<ICurve> ContactGeometry { get; }

        List<ICurve> CuttingGeometry { get; }

        List<IContactElement> ContactElements { get; }

        List<ICurve> CollisionGeometries { get; }

        IProfilingTool MirrorToolWithoutChangingSideOnYAxis();

        List<ICurve2D> TranslateToolToLocation(IPoint2D location);

        /// <summary>
        /// Elements that are not cutting are left out unless includeNoCuttingElements is true.
        /// </summary>
        List<IContactInformation> GetPossibleContactInformationForPoint(IPoint point, IVector normalDirectionAtPoint, bool includeNoCuttingElements = false);

        IProfilingTool MirrorToolAtXAxis();
    }
}
