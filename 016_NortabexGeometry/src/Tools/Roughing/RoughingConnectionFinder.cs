using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Roughing
{
    /// <summary>
    /// Finds a connection between two points that runs along one divided roughing border and
    /// falls to the next, deeper pass.
    /// </summary>
    public class RoughingConnectionFinder
    {
        public RoughingConnectionFinder(List<IDividedRoughingBorder> dividedRoughingBorders)
        {
            var borderIds = dividedRoughingBorders.Select(x => x.BorderId).Distinct().ToList();

            // Keeps only the first border for each BorderId; list indices, not ids, address
            // borders from here on.
            this.DividedRoughingBorders = borderIds.Select(x => dividedRoughingBorders.First(y => y.BorderId == x)).Select(z => z.DividedRoughingBorderCurves.ToList()).ToList();
            CurrentBorderId = -1;
        }

        public int CurrentBorderId { get; set; }

        private List<List<ICurve>> DividedRoughingBorders { get; }

        /// <summary>
        /// Tries the hinted border first, then every border in order; CurrentBorderId is set to the
        /// index used, or -1 when nothing is found.
        /// </summary>
        public List<ICurve> GetConnectionBetweenPoints(IPoint startPoint, IPoint endPoint, int lastBorderId = -1)
        {
            List<ICurve> curves = new List<ICurve>();

            void CheckLastBorder()
            {
                if (lastBorderId >= 0 && lastBorderId < DividedRoughingBorders.Count)
                {
                    curves = this.GetConnectionBetweenPoints(lastBorderId, startPoint, endPoint);
                }
            }

            List<ICurve> CheckAllBorders()
            {
                for (int borderIndex = 0; borderIndex < DividedRoughingBorders.Count; borderIndex++)
                {
                    curves = this.GetConnectionBetweenPoints(borderIndex, startPoint, endPoint);

                    if (curves.Any())
                    {
                        return SetBorderIndexAndReturnConnection(curves, borderIndex);
                    }
                }

                return SetBorderIndexAndReturnConnection(new List<ICurve>(), -1);
            }

            List<ICurve> SetBorderIndexAndReturnConnection(List<ICurve> connection, int currentBorderId)
            {
                CurrentBorderId = currentBorderId;
                return connection;
            }

            CheckLastBorder();

            if (!curves.Any())
            {
                return CheckAllBorders();
            }
            else
            {
                return SetBorderIndexAndReturnConnection(curves, lastBorderId);
            }
        }

        public List<ICurve> GetConnectionBetweenPoints(int borderIndex, IPoint startPoint, IPoint endPoint)
        {
            double tolerance = 1e-08;

            // Quick rejection: some curve of the border must start at the same X as the start
            // point.
            if (!this.DividedRoughingBorders[borderIndex].Any(x => Math.Abs(x.StartPoint.X - startPoint.X) < tolerance))
            {
                return new List<ICurve>();
            }

            return GetConnectionFromStartPointToEndPoint();

            List<ICurve> GetConnectionFromStartPointToEndPoint()
            {
                ICurve startCurve = this.DividedRoughingBorders[borderIndex].FirstOrDefault(x => x.StartPoint.IsEqual(startPoint, tolerance));
                ICurve endCurve = this.DividedRoughingBorders[borderIndex].FirstOrDefault(x => x.EndPoint.IsEqual(endPoint, tolerance));

                if (startCurve == null || endCurve == null)
                {
                    return new List<ICurve>();
                }

                return this.GetFallingConnectionIfExists(borderIndex, startCurve, endCurve);
            }
        }

        private List<ICurve> GetFallingConnectionIfExists(int borderIndex, ICurve startCurve, ICurve endCurve)
        {
            int startIndex = this.DividedRoughingBorders[borderIndex].IndexOf(startCurve);
            int endIndex = this.DividedRoughingBorders[borderIndex].IndexOf(endCurve);

            // The shorter range is tried first; on a tie the default range comes first, since
            // OrderBy is stable.
            List<List<ICurve>> ranges = new List<List<ICurve>>() { GetDefaultRange(), GetOppositeRange() }.OrderBy(x => x.Count).ToList();

            return startIndex > -1 && endIndex > -1 ? GetFallingConnection() : new List<ICurve>();

            // The passes are built falling from top to bottom in a frame mirrored at the X axis
            // (RoughingFromBottomToTop) and mirrored back before the connections are sought, so a
            // connection falling to the next pass rises in Y here. A range that also falls in Y
            // runs through levels not cut yet; without a rising range the caller lifts off.
            List<ICurve> GetFallingConnection()
            {
                ContourCourse courseOfDefaultRange = ranges.First().GetProfileCourse();

                if (courseOfDefaultRange == ContourCourse.Rising)
                {
                    return ranges.First();
                }

                ContourCourse courseOfOppositeRange = ranges.Last().GetProfileCourse();

                return courseOfOppositeRange == ContourCourse.Rising ? ranges.Last() : new List<ICurve>();
            }

            List<ICurve> GetDefaultRange()
            {
                return GetRange(this.DividedRoughingBorders[borderIndex], startIndex, endIndex);
            }

            List<ICurve> GetOppositeRange()
            {
                // The opposite range walks the border as a ring: from just after the end curve
                // around to just before the start curve. With one curve in the list this yields
                // index 0 again. It is reversed to begin at the start point, so that its course
                // is judged in the order it is travelled.
                return GetRange(this.DividedRoughingBorders[borderIndex], endIndex + 1 < this.DividedRoughingBorders[borderIndex].Count ? endIndex + 1 : 0, startIndex - 1 >= 0 ? startIndex - 1 : this.DividedRoughingBorders[borderIndex].Count - 1).ReverseDirection();
            }
        }

        /// <summary>
        /// Indices are inclusive; when start &gt; end the range wraps, e.g. start 4, end 1 on 6
        /// curves gives 4, 5, 0, 1.
        /// </summary>
        private List<ICurve> GetRange(List<ICurve> curves, int start, int end)
        {
            if (start == end)
            {
                return new List<ICurve>() { curves[start] };
            }

            if (start < end)
            {
                return curves.GetRange(start, end - start + 1);
            }

            var curvesInRange = curves.GetRange(start, curves.Count - start);
            curvesInRange.AddRange(curves.GetRange(0, end + 1));
            return curvesInRange;
        }
    }
}
