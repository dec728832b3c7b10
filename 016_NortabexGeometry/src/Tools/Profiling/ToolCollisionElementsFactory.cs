/*
 * Builds the collision geometry of a tool. It consists of a thin band of curves offset by 0.0001
 * from the rounded tool outline, then lines joining each raw tool vertex to the nearest band
 * vertex, then the raw tool curves themselves, in that order. When addingsInPositiveYDirection is
 * false, the tool curves are mirrored about the axis before this and the whole result is mirrored
 * back afterwards. Rounding and offsetting use the same 0.0001 value.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Offset;
using Nortabex.Geometry.Tools.Rounding;

namespace Nortabex.Geometry.Tools.Profiling
{
    public static class ToolCollisionElementsFactory
    {
        public static List<ICurve> CreateToolCollisionElements(List<ICurve> toolCurves, bool addingsInPositiveYDirection)
        {
            var someAxis = new SimpleAxis(new Vector(0, 1, 0));

            if (!addingsInPositiveYDirection)
                toolCurves = toolCurves.Select(x => x.Mirror(someAxis)).ToList();

            List<ICurve> collisionElements = MakeOffsetCurves(toolCurves);
            // Arcs of π or more are split before the connections are measured, so the start points
            // of their parts also count as band vertices.
            collisionElements = collisionElements.SplitArcsGreaterEqualPi();
            AddConnectionsBetweenTransitionsOfRawAndOffsetCurves(toolCurves, collisionElements);

            collisionElements.AddRange(toolCurves);

            if (!addingsInPositiveYDirection)
                collisionElements = collisionElements.Select(x => x.Mirror(someAxis)).ToList();

            return collisionElements;
        }

        private static List<ICurve> MakeOffsetCurves(List<ICurve> toolCurves)
        {
            double offsetValue = 0.0001;

            List<ICurve> RoundCurves()
            {
                // The outline counts as closed when its last end point is within 1e-8 of its first
                // start point; an empty toolCurves list throws here.
                bool isOpen = toolCurves.Last().EndPoint.Distance(toolCurves.First().StartPoint) > 1e-8;
                var typeOfContour = isOpen ? TypeOfContour.Open : TypeOfContour.Closed;

                RoundCurves roundCurves = new RoundCurves(toolCurves, offsetValue, isOpen, typeOfContour, new SetDirectionStrategyAlwaysClosed());
                roundCurves.Round(false);

                // An empty rounding result gives an empty list, and MakeOffset then returns no
                // curves either.
                if (roundCurves.RoundedCurves.Count > 0)
                    return roundCurves.RoundedCurves.ToList();
                else
                    return new List<ICurve>();
            }

            List<ICurve> MakeOffset(List<ICurve> roundedCurves)
            {
                // Corners from rounding are dropped before offsetting; RoundCurves returns the
                // outline clockwise, so the positive value (right of travel) puts the offset inside the tool.
                var toolOffset = new ToolOffset(roundedCurves.Where(x => !(x is Corner)).ToList(), offsetValue, 0, new OffsetCurveFactory(new NoOffsetFeedScaling()));

                if (roundedCurves.Count > 0)
                    return toolOffset.GetToolOffsetCurves();
                else
                    return new List<ICurve>();
            }

            return MakeOffset(RoundCurves());
        }

        private static void AddConnectionsBetweenTransitionsOfRawAndOffsetCurves(List<ICurve> toolCurves, List<ICurve> addingCurves)
        {
            if (addingCurves.Count > 0)
            {
                // Raw vertices are every curve start plus the final end point. The band vertices
                // are gathered the same way before any connection is added, so new lines never
                // become targets.
                var startPoints = toolCurves.Select(x => x.StartPoint).ToList();
                startPoints.Add(toolCurves.Last().EndPoint);

                var endPoints = addingCurves.Select(x => x.StartPoint).ToList();
                endPoints.Add(addingCurves.Last().EndPoint);

                foreach (var startPoint in startPoints)
                {
                    var distances = endPoints.Select(x => x.Distance(startPoint)).ToList();

                    // When two band vertices are equally near, IndexOf picks the first one.
                    var line = new Line(startPoint, endPoints[distances.IndexOf(distances.Min())]);
                    // The connector begins 1e-7 along the line's parameter, so it does not start
                    // exactly at the tool vertex.
                    addingCurves.Add(CurveFactory.CreateCurve(line, line.Start + 1e-7, line.End));
                }
            }
        }
    }
}
