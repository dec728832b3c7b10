/*
 * Builds typed roughing sections from special profile points and picks the next maximum or minimum
 * among those points. Each selector filters a list of special points by type and by position
 * relative to a current point, using a small fixed tolerance, then picks one by height or by X,
 * returning null when nothing qualifies. The Add methods set a section's type and append it only
 * if it has an end point, so a null from a selector used as the end adds nothing.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Roughing
{
    public static class RoughingSectionFactoryTools
    {
        /// <summary>
        /// Keeps coordinates that are equal up to rounding from counting as strictly left, right or
        /// above.
        /// </summary>
        private static double Tolerance
        {
            get { return 0.00000001; }
        }
        public static void AddMaximumStartProfileSection(List<RoughingSection> sections, SpecialRoughingProfilePoint startPoint, SpecialRoughingProfilePoint endPoint)
        {
            var section = new RoughingSection(RoughingSectionType.MaximumStartProfile) { Start = startPoint, End = endPoint };
            AddSection(sections, section);
        }

        public static void AddMaximumEndProfileLeftSection(List<RoughingSection> sections, SpecialRoughingProfilePoint startPoint, SpecialRoughingProfilePoint endPoint)
        {
            var section = new RoughingSection(RoughingSectionType.MaximumEndProfileLeft) { Start = startPoint, End = endPoint };
            AddSection(sections, section);
        }

        public static void AddMaximumEndProfileRightSection(List<RoughingSection> sections, SpecialRoughingProfilePoint startPoint, SpecialRoughingProfilePoint endPoint)
        {
            var section = new RoughingSection(RoughingSectionType.MaximumEndProfileRight) { Start = startPoint, End = endPoint };
            AddSection(sections, section);
        }

        /// <summary>
        /// Only End is checked, so a section with a null Start is still added.
        /// </summary>
        public static void AddSection(List<RoughingSection> sections, RoughingSection section)
        {
            if (section.End != null)
            {
                sections.Add(section);
            }
        }


        /// <summary>
        /// With no current minimum this returns the highest end maximum overall. Otherwise only
        /// maxima clearly left of and above it qualify: for a minimum at (5,2) and maxima (3,4),
        /// (4,6) and (6,9), the point (6,9) fails the X test and (4,6) is returned. Ties in Y keep
        /// list order, since OrderByDescending is stable.
        /// </summary>
        public static SpecialRoughingProfilePoint GetNextEndProfileMaximumAboveStartMinimum(List<SpecialRoughingProfilePoint> specialEndPoints, SpecialRoughingProfilePoint currentStartMinimum)
        {
            var endMaxima = specialEndPoints.Where(x => x.Type == TypeOfSpecialRoughingProfilePoint.Maximum).ToList();

            if (currentStartMinimum != null)
            {
                endMaxima = endMaxima.Where(x => x.Point.X < currentStartMinimum.Point.X - Tolerance && x.Point.Y > currentStartMinimum.Point.Y + Tolerance).ToList();
            }

            if (!endMaxima.Any())
            {
                return null;
            }
                

            return endMaxima.OrderByDescending(x => x.Point.Y).First();
        }

        /// <summary>
        /// currentEndMaximum must not be null. Only X is filtered here, not height, and the highest
        /// maximum to its left wins.
        /// </summary>
        public static SpecialRoughingProfilePoint GetEndProfileMaximumFromEndMaximumToLeft(List<SpecialRoughingProfilePoint> specialEndPoints, SpecialRoughingProfilePoint currentEndMaximum)
        {
            var endMaxima = specialEndPoints.Where(x => x.Type == TypeOfSpecialRoughingProfilePoint.Maximum).ToList();
            endMaxima = endMaxima.Where(x => x.Point.X < currentEndMaximum.Point.X - Tolerance).ToList();

            if (!endMaxima.Any())
            {
                return null;
            }

            return endMaxima.OrderByDescending(x => x.Point.Y).First();
        }

        /// <summary>
        /// currentStartMinimum must not be null. There is no X filter, and the highest minimum at
        /// or below the start minimum is chosen: for a start Y of 3 and end minima at Y 1, 2.5 and
        /// 4, the result is 2.5.
        /// </summary>
        public static SpecialRoughingProfilePoint GetNextEndProfileMinimum(List<SpecialRoughingProfilePoint> specialEndPoints, SpecialRoughingProfilePoint currentStartMinimum)
        {
            var endMinima = specialEndPoints.Where(x => x.Type == TypeOfSpecialRoughingProfilePoint.Minimum && x.Point.Y < currentStartMinimum.Point.Y + Tolerance).ToList();

            if (!endMinima.Any())
            {
                return null;
            }

            return endMinima.OrderByDescending(x => x.Point.Y).First();
        }        
        
        /// <summary>
        /// Picks the nearest minimum to the right by X, not the highest one.
        /// </summary>
        public static SpecialRoughingProfilePoint GetEndProfileMinimumFromEndMaximumToRight(List<SpecialRoughingProfilePoint> specialEndPoints, SpecialRoughingProfilePoint currentEndMaximum)
        {
            var endMinima = specialEndPoints.Where(x => x.Type == TypeOfSpecialRoughingProfilePoint.Minimum && x.Point.X > currentEndMaximum.Point.X + Tolerance).ToList();

            if (!endMinima.Any())
            {
                return null;
            }

            return endMinima.OrderBy(x => x.Point.X).First();
        }

        /// <summary>
        /// Tolerance is added on both tests, so minima level with the maximum within tolerance, in
        /// X or in Y, still count.
        /// </summary>
        public static SpecialRoughingProfilePoint GetEndProfileMinimumFromEndMaximumToLeft(List<SpecialRoughingProfilePoint> specialEndPoints, SpecialRoughingProfilePoint currentEndMaximum)
        {
            var endMinima = specialEndPoints.Where(x => x.Type == TypeOfSpecialRoughingProfilePoint.Minimum && x.Point.X < currentEndMaximum.Point.X + Tolerance && x.Point.Y < currentEndMaximum.Point.Y + Tolerance).ToList();

            if (!endMinima.Any())
            {
                return null;
            }

            return endMinima.OrderByDescending(x => x.Point.Y).First();
        }
       

        /// <summary>
        /// Takes the first maximum in list order, so the result depends on how the caller ordered
        /// the list; null if there is none.
        /// </summary>
        public static SpecialRoughingProfilePoint GetNextStartMaximum(List<SpecialRoughingProfilePoint> specialStartPoints)
        {
            return specialStartPoints.FirstOrDefault(x => x.Type == TypeOfSpecialRoughingProfilePoint.Maximum);
        }

        /// <summary>
        /// Takes the first minimum in list order, so the result depends on how the caller ordered
        /// the list; null if there is none.
        /// </summary>
        public static SpecialRoughingProfilePoint GetNextStartMinimum(List<SpecialRoughingProfilePoint> specialStartPoints)
        {
            return specialStartPoints.FirstOrDefault(x => x.Type == TypeOfSpecialRoughingProfilePoint.Minimum);
        }
    }
}
