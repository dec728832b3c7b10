/*
 * Finds the point of an arc that lies in a given direction from its center.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Extensions;
using System;

namespace Nortabex.Topology.Construction.Tools
{
    public static class CurveConstructionTools
    {
        public static IPoint GetPointOnArc(Arc arc, double angle)
        {
            // A point at twice the radius along the angle (radians) from the center is projected
            // with ProjectOnInfinite; the result counts only if IsPointOnCurve accepts it,
            // otherwise null.
            var projection =
                new Point(2 * arc.Radius * Math.Cos(angle), 2 * arc.Radius * Math.Sin(angle), 0)
                    .Add(arc.Center).ProjectOnInfinite(arc).Nearest;

            if (projection == null)
                return null;

            return arc.IsPointOnCurve(projection.Point, out var tAtCurve) ? arc.Point(tAtCurve) : null;
        }
    }
}
