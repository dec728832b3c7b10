/*
 * Builds and trims the envelope of a profiling tool around the parts of a profile that the tool
 * cannot process. Unprocessable parts are searched on the right side of the profile using a copy
 * of the tool. The tool's cutting geometry is then moved so that its TCP sits at the start of a
 * part's track. A reversed envelope can be cut down to the stretch between two points, with
 * GetIndex finding the curves that carry those points.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.Geometry2D;

#endregion Using Directives

namespace Nortabex.ProgramGeneration.Roughing
{
    public static class ProfileWheelRoughingDoubleDresserBuilderHelper
    {
        /// <summary>
        /// Works on the envelope in reversed direction. The curve holding startPoint gives a piece
        /// from startPoint to its end, the whole curves after it up to the curve holding endPoint
        /// are copied, and that last curve gives a piece from its start to endPoint. Example: on
        /// reversed curves A, B, C, D with startPoint inside B and endPoint inside D, the result is
        /// part of B, then C, then part of D.
        /// </summary>
        public static List<IContourCurve> TrimEnvelope(IPoint startPoint, IPoint endPoint,
            IEnumerable<ICurve> envelope)
        {
            var list = envelope.ReverseDirection().ToList();
            var trimmedEnvelope = new List<IContourCurve>();
            var startIndex = GetIndex(list, startPoint);
            var endIndex = 0;
            // Must run before the rotation, while startIndex still indexes the unrotated list.
            SafelyAddStartCurve();
            list = ListExtensions.CreateListWithStartAt(list, startIndex).ToList();
            endIndex = GetIndex(list, endPoint);
            // After the rotation the start curve is at index 0, so the copy loop begins at 1.
            startIndex = 0;
            for (var i = startIndex + 1; i < endIndex; i++)
            {
                trimmedEnvelope.Add(PropertyCurveFactory.CreateContourCurve(list[i]));
            }
            SafelyAddEndCurve();
            return trimmedEnvelope;

            void SafelyAddStartCurve()
            {
                var cutEndPoint = list[startIndex].EndPoint;
                // When startPoint already is the curve's end, the piece would have zero length and
                // is left out.
                if (cutEndPoint.Distance(startPoint) > 1e-8)
                {
                    var startCurve = PropertyCurveFactory.CreateContourCurve(list[startIndex], new Line(startPoint, cutEndPoint));
                    trimmedEnvelope.Add(startCurve);
                }
            }

            void SafelyAddEndCurve()
            {
                var cutStartPoint = list[endIndex].StartPoint;
                if (cutStartPoint.Distance(endPoint) > 1e-8)
                {
                    var endCurve = PropertyCurveFactory.CreateContourCurve(list[endIndex], new Line(cutStartPoint, endPoint));
                    trimmedEnvelope.Add(endCurve);
                }
            }
        }

        /// <summary>
        /// Returns the first curve passing within 1e-8 of the point, so at a joint shared by two
        /// curves the earlier one wins; when no curve matches, 0 is returned.
        /// </summary>
        private static int GetIndex(List<ICurve> list, IPoint point)
        {
            var index = 0;
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i].IsPointOnCurve(point, 1e-8))
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        public static EnvelopeCurvesCollection CreateEnvelope(IProfilingTool tool,
            UnprocessablePart unprocessablePart)
        {
            var geometryCreator = new CuttingGeometryFactory();
            // The cutting geometry is reversed and then ordered as an open contour.
            var curves = geometryCreator.Create(tool.ContactGeometry).Reverse().ToList();

            var sortCurves = new SortCurves(curves, TypeOfContour.Open);

            var toStart = unprocessablePart.TrackParts.Curves.First().StartPoint;
            // Translating by the vector from the TCP to the first track curve's start places the
            // tool's reference point at the start of the unprocessable part.
            var vectorToStart = new Vector(tool.Tcp.ToPoint(), new Point(toStart));
            var translatedCurves = sortCurves.SortedCurves.Select(x => x.Translate(vectorToStart));
            return new EnvelopeCurvesCollection(translatedCurves, unprocessablePart.TrackParts.Curves);
        }

        public static List<UnprocessablePart> CreateUnprocessableParts(IProfilingTool tool, List<IContourCurve> profile)
        {
            var trackCreator = new TrackCreator(false, tool, profile, new RemoveStartEndCorner());
            var unprocessableProfilePartsCreator = new UnprocessableProfilePartsCreator();
            var startEndVerifierWithoutCheck = new StartEndVerifierWithoutCheck();
            var unprocessablePartsCreator = new UnprocessablePartsCreator(trackCreator, unprocessableProfilePartsCreator,
                startEndVerifierWithoutCheck);
            // Same contact and cutting geometry, TCP, radius and angle as the given tool,
            // differing only in the boolean argument; this copy is used for the right-side search.
            var toolToProcessingPart =
                new ProfilingTool(tool.ContactGeometry, tool.CuttingGeometry, tool.Tcp.ToPoint(), true, tool.Radius, tool.Angle);
            return unprocessablePartsCreator.CreateOnRightSide(toolToProcessingPart, profile).ToList();
        }
    }
}
