/*
 * Picks the border part a simulation moves on to next for a roughing section, using the special
 * points of the start and end roughing profiles held in one ABorderData. GetNeighborBorder sends
 * each section type to one of three searches, and any other type yields null. Each search gathers
 * at most two candidates: a minimum from the start profile and a maximum from the end profile,
 * filtered by list position and by Y relative to the current point. It keeps the candidate
 * furthest along by X and returns the border part linked to that point, or null when no candidate
 * or part is found.
 */
namespace Nortabex.Geometry.Tools.Roughing.ABorder
{
    using System.Collections.Generic;
    using System.Linq;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Enumeration;

    /// <summary>
    /// This class is used to find neighbor ABorders for simulation.
    /// </summary>
    public class NeighborABorderFinder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NeighborABorderFinder"/> class.
        /// </summary>
        /// <param name="aBorderData">ABorderData class.</param>
        public NeighborABorderFinder(ABorderData aBorderData)
        {
            this.ABorderData = aBorderData;
        }

        /// <summary>
        /// Used both as the allowance for IsEqual point matching and as a small offset that makes
        /// the X and Y comparisons strict or slightly loose.
        /// </summary>
        private double Tolerance
        {
            get { return 1e-5; }
        }

        /// <summary>
        /// Gets the all ABorder parts.
        /// </summary>
        private ABorderData ABorderData { get; }

        /// <summary>
        /// This method is used to get neighbor ABorders for simulation.
        /// </summary>
        /// <param name="section">current section.</param>
        /// <param name="currentPoint">current point.</param>
        /// <returns>returns new neigtbor Border Part.</returns>
        public ABorderPart GetNeighborBorder(RoughingSection section, IPoint currentPoint)
        {
            switch (section.Type)
            {
                case RoughingSectionType.MaximumStartProfile:
                    return GetNeighborForStartMaximumRight(currentPoint, section);

                case RoughingSectionType.MaximumEndProfileLeft:
                    return GetNeighborForEndMaximumLeft(currentPoint, section.Start.Point);

                case RoughingSectionType.MaximumEndProfileRight:
                    return GetNeighborForEndMaximumRight(currentPoint, section.Start.Point);
            }

            return null;
        }

        private ABorderPart GetNeighborForStartMaximumRight(IPoint currentPoint, RoughingSection section)
        {
            // First throws unless some start-profile point matches the section start within the
            // tolerance, and IndexOf then gives the position of the first such match.
            var currentIndex = ABorderData.StartSpecialRoughingProfilePoints.IndexOf(ABorderData.StartSpecialRoughingProfilePoints.First(x => x.Point.IsEqual(section.Start.Point, Tolerance)));
            // Takes the latest minimum before the section start in list order; the plus-tolerance
            // test lets a minimum level with the current point still count.
            var firstMinimum = ABorderData.StartSpecialRoughingProfilePoints.LastOrDefault(x => x.Type == TypeOfSpecialRoughingProfilePoint.Minimum && ABorderData.StartSpecialRoughingProfilePoints.IndexOf(x) < currentIndex && x.Point.Y < currentPoint.Y + Tolerance);

            var maximum = ABorderData.EndSpecialRoughingProfilePoints.FirstOrDefault(x => x.Point.IsEqual(section.End.Point, Tolerance));
            // A value of -1 means the section end matches no end-profile point, which switches the
            // next search from list position to an X test.
            var indexOfMaximum = maximum != null ? ABorderData.EndSpecialRoughingProfilePoints.IndexOf(maximum) : -1;
            // On the end profile the neighbour is the part running down from a maximum (the flank facing the
            // current point); the Y test requires that maximum to lie above the current point by more than the tolerance.
            var lastMinimum = ABorderData.EndSpecialRoughingProfilePoints.LastOrDefault(x =>
                x.Type == TypeOfSpecialRoughingProfilePoint.Maximum && (indexOfMaximum >= 0 ? ABorderData.EndSpecialRoughingProfilePoints.IndexOf(x) < indexOfMaximum : x.Point.X < currentPoint.X - Tolerance) && x.Point.Y > currentPoint.Y + Tolerance);

            // Holds at most two points; a search that found nothing is filtered out on the next
            // line.
            var list = new List<SpecialRoughingProfilePoint> { firstMinimum, lastMinimum };
            list = list.Where(x => x != null).ToList();

            if (!list.Any())
            {
                // end of processing path and cutting level
                return null;
            }

            // The candidate with the greatest X wins, and because OrderBy is stable the
            // end-profile point, listed second, wins a tie; for example, a start minimum at X=2
            // and an end maximum at X=5 give the end maximum.
            var pointOfInterest = list.OrderBy(x => x.Point.X).Last();

            // The point's profile type picks end or start parts, and the first part starting at
            // that point is returned, or null if none does.
            return pointOfInterest.TypeOfProfile == TypeOfRoughingProfile.EndProfile ? ABorderData.EndBorderParts.FirstOrDefault(x => x.StartPoint.Equals(pointOfInterest)) : ABorderData.StartBorderParts.FirstOrDefault(x => x.StartPoint.Equals(pointOfInterest));
        }

        private ABorderPart GetNeighborForEndMaximumLeft(IPoint currentPoint, IPoint sectionStart)
        {
            // Takes the latest start-profile minimum that lies left of the current point and below
            // it by more than the tolerance; only the first start point may be level within the
            // tolerance.
            var firstMinimum = ABorderData.StartSpecialRoughingProfilePoints.LastOrDefault(x =>
                x.Type == TypeOfSpecialRoughingProfilePoint.Minimum &&
                x.Point.X < currentPoint.X - Tolerance &&
                x.Point.Y < (x.Equals(ABorderData.StartSpecialRoughingProfilePoints.First()) ? currentPoint.Y + Tolerance : currentPoint.Y - Tolerance));

            // First throws unless the section start matches an end-profile point.
            var indexOfMaximum = ABorderData.EndSpecialRoughingProfilePoints.IndexOf(ABorderData.EndSpecialRoughingProfilePoints.First(x => x.Point.IsEqual(sectionStart, Tolerance)));
            // Finds the last end-profile minimum before that point; if there is none, IndexOf of
            // null gives -1 (no entry is null), so the next search finds nothing.
            var currentIndex = ABorderData.EndSpecialRoughingProfilePoints.IndexOf(ABorderData.EndSpecialRoughingProfilePoints.LastOrDefault(x => ABorderData.EndSpecialRoughingProfilePoints.IndexOf(x) < indexOfMaximum && x.Type == TypeOfSpecialRoughingProfilePoint.Minimum));
            // Takes the last end-profile maximum before that minimum that is not lower than the
            // current point by more than the tolerance.
            var lastMinimum = ABorderData.EndSpecialRoughingProfilePoints.LastOrDefault(x => x.Type == TypeOfSpecialRoughingProfilePoint.Maximum && ABorderData.EndSpecialRoughingProfilePoints.IndexOf(x) < currentIndex && x.Point.Y > currentPoint.Y - Tolerance);

            var list = new List<SpecialRoughingProfilePoint> { firstMinimum, lastMinimum };
            list = list.Where(x => x != null).ToList();

            if (!list.Any())
            {
                // end of processing path and cutting level
                return null;
            }

            // The greatest X wins, as in the start case, with the end-profile point taken on a
            // tie.
            var pointOfInterest = list.OrderBy(x => x.Point.X).Last();

            return pointOfInterest.TypeOfProfile == TypeOfRoughingProfile.EndProfile ? ABorderData.EndBorderParts.FirstOrDefault(x => x.StartPoint.Equals(pointOfInterest)) : ABorderData.StartBorderParts.FirstOrDefault(x => x.StartPoint.Equals(pointOfInterest));
        }

        /// <summary>
        /// Mirrors the left search: it looks right of the current point, takes first rather than
        /// last matches, and keeps the smallest X.
        /// </summary>
        private ABorderPart GetNeighborForEndMaximumRight(IPoint currentPoint, IPoint sectionStart)
        {
            // Takes the earliest start-profile minimum that lies right of the current point by
            // more than the tolerance; only the last start point may be level within the
            // tolerance, and the others must lie lower by more than it.
            var firstPoint = ABorderData.StartSpecialRoughingProfilePoints.FirstOrDefault(x =>
                x.Type == TypeOfSpecialRoughingProfilePoint.Minimum &&
                x.Point.X > currentPoint.X + Tolerance &&
                x.Point.Y < (x.Equals(ABorderData.StartSpecialRoughingProfilePoints.Last()) ? currentPoint.Y + Tolerance : currentPoint.Y - Tolerance));

            var indexOfMaximum = ABorderData.EndSpecialRoughingProfilePoints.IndexOf(ABorderData.EndSpecialRoughingProfilePoints.First(x => x.Point.IsEqual(sectionStart, Tolerance)));
            // With no minimum after the maximum, IndexOf(null) yields -1 and the next search
            // finds nothing, as in the left case.
            var currentIndex = ABorderData.EndSpecialRoughingProfilePoints.IndexOf(ABorderData.EndSpecialRoughingProfilePoints.FirstOrDefault(x => ABorderData.EndSpecialRoughingProfilePoints.IndexOf(x) > indexOfMaximum && x.Type == TypeOfSpecialRoughingProfilePoint.Minimum));
            // Takes the first end-profile maximum after that minimum that is not lower than the
            // current point by more than the tolerance.
            var secondPoint = ABorderData.EndSpecialRoughingProfilePoints.FirstOrDefault(x => x.Type == TypeOfSpecialRoughingProfilePoint.Maximum && currentIndex >= 0 && ABorderData.EndSpecialRoughingProfilePoints.IndexOf(x) > currentIndex && x.Point.Y > currentPoint.Y - Tolerance);

            var list = new List<SpecialRoughingProfilePoint> { firstPoint, secondPoint };
            list = list.Where(x => x != null).ToList();

            if (!list.Any())
            {
                // end of processing path and cutting level
                return null;
            }

            // The smallest X wins, with the start-profile point kept on a tie; for example, a
            // start minimum at X=7 and an end maximum at X=4 give the end maximum.
            var pointOfInterest = list.OrderBy(x => x.Point.X).First();

            // Unlike the other two searches, this one matches on EndPoint, so the result is the
            // part that ends at the chosen point.
            return pointOfInterest.TypeOfProfile == TypeOfRoughingProfile.EndProfile ? ABorderData.EndBorderParts.FirstOrDefault(x => x.EndPoint.Equals(pointOfInterest)) : ABorderData.StartBorderParts.FirstOrDefault(x => x.EndPoint.Equals(pointOfInterest));
        }
    }
}
