using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

using gp;
using GC;
using GeomAdaptor;
using Geom;

using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.Collections
{
    /// <summary>
    /// A Geom_ToolCollection object contains tools and functions for the gp namespace.
    /// </summary>
    public class gpToolCollection
    {
        #region properties

        /// <summary>
        /// An object of the CalculationSettings type.
        /// </summary>
        public CalculationSettings Settings { get; set; }

        #endregion

        #region constructors

        /// <summary>
        /// A Geom_ToolCollection object is created.
        /// </summary>
        public gpToolCollection()
        {
            Settings = new CalculationSettings();
        }

        #endregion

        #region public methods

        /// <summary>
        /// Calculation of the middle point between two other points.
        /// </summary>
        /// <param name="Point1">The first point.</param>
        /// <param name="Point2">The second point.</param>
        /// <returns>The middle point of the both points.</returns>
        public gp_Pnt GetMidPoint(gp_Pnt Point1, gp_Pnt Point2)
        {
            return new gp_Pnt((Point1.X() + Point2.X()) / 2, (Point1.Y() + Point2.Y()) / 2, (Point1.Z() + Point2.Z()) / 2);
        }

        /// <summary>
        /// Calculation of the center of mass of three points.
        /// </summary>
        /// <param name="Point1">The first point.</param>
        /// <param name="Point2">The second point.</param>
        /// <param name="Point3">The third point.</param>
        /// <returns>The center of mass of the three points.</returns>
        public gp_Pnt GetCenterOfMass(gp_Pnt Point1, gp_Pnt Point2, gp_Pnt Point3)
        {
            return new gp_Pnt((Point1.X() + Point2.X() + Point3.X()) / 3, (Point1.Y() + Point2.Y() + Point3.Y()) / 3, (Point1.Z() + Point2.Z() + Point3.Z()) / 3);
        }

        /// <summary>
        /// A circum circle from three points is calculated.
        /// </summary>
        /// <param name="Point1">The first point.</param>
        /// <param name="Point2">The second point.</param>
        /// <param name="Point3">The third point.</param>
        /// <param name="NormalDirection">Reference direction to calculate the direction of rotation of the three points.</param>
        /// <returns>The middle point of the circum circle if one exists, otherwise null.</returns>
        public gp_Pnt GetCircumCircle(gp_Pnt Point1, gp_Pnt Point2, gp_Pnt Point3, gp_Dir NormalDirection)
        {
            gp_Lin Line;
            gp_Dir Dir12;
            gp_Pnt MidPoint12;
            gp_Pnt MidPoint23;
            gp_Dir Dir23;
            gp_Pnt MidPoint13;
            gp_Dir Dir13;
            Intersection Intersection1;

            // create line through Point1 and Point2.
            Line = MakeLine(Point1, Point2);
            // Each perpendicular bisector starts at the chord midpoint and is the chord direction
            // turned 90° about NormalDirection. The circumcenter is where two bisectors cross.
            // MakeLine throws if two points coincide.
            MidPoint12 = GetMidPoint(Point1, Point2);
            // get the direction of that line.
            Dir12 = Line.Direction();
            // get the perpendicular direction.
            Dir12.Rotate(new gp_Ax1(MidPoint12, NormalDirection), Math.PI/2);

             // create line through Point1 and Point3.
            Line = MakeLine(Point1, Point3);
            MidPoint13 = GetMidPoint(Point1, Point3);
            // get the direction of that line.
            Dir13 = Line.Direction();
            // get the perpendicular direction.
            Dir13.Rotate(new gp_Ax1(MidPoint13, NormalDirection), Math.PI / 2);

            // create line through Point2 and Point3.
            Line = MakeLine(Point2, Point3);
            MidPoint23 = GetMidPoint(Point2, Point3);
            // get the direction of that line.
            Dir23 = Line.Direction();
            // get the perpendicular direction.
            Dir23.Rotate(new gp_Ax1(MidPoint23, NormalDirection), Math.PI/2);

            // Only the bisectors of 1-2 and 1-3 are intersected, so Dir23 and MidPoint23 do not
            // affect the result. The angular tolerance is 1e-4 degrees in radians. Collinear
            // points give parallel bisectors, no single intersection, and so null.
            Intersection1 = new Intersection(
                new GeomAdaptor_Curve(new Geom_Line(new gp_Lin(MidPoint12, Dir12))),
                new GeomAdaptor_Curve(new Geom_Line(new gp_Lin(MidPoint13, Dir13))),
                false, 1e-7, 0.0000017453292519943298, 1e-8);

            if (Intersection1.IntersectionPoints.Count == 1)
            {
                return Intersection1.IntersectionPoints[0];
            }

            return null;
        }

        /// <summary>
        /// Calculation of a line through two points.
        /// </summary>
        /// <param name="Point1">The first point.</param>
        /// <param name="Point2">The second point.</param>
        /// <returns>A line through both points.</returns>
        public gp_Lin MakeLine(gp_Pnt Point1, gp_Pnt Point2)
        {
            gp_Dir dir = new gp_Dir(Point2.X() - Point1.X(), Point2.Y() - Point1.Y(), Point2.Z() - Point1.Z());
            return new gp_Lin(Point1, dir);
        }

        /// <summary>
        /// Calculation of the nearest point from intersection of a list of points.
        /// </summary>
        /// <param name="Points">A list of points to compare with.</param>
        /// <param name="Point">The point from which the nearest point is to be calculated.</param>
        /// <param name="Index">The index of the nearest point.</param>
        /// <returns>The nearest point.</returns>
        public gp_Pnt GetNearestPoint(List<gp_Pnt> Points, gp_Pnt Point, ref int Index)
        {
            // 1e12 acts as infinity, so any point farther away than that is never chosen. For an
            // empty list, the default point is returned and Index is left unchanged.
            double actDist = 1e12;
            gp_Pnt resPnt = new gp_Pnt();

            for (int i = 0; i < Points.Count; i++)
            {
                if (Point.Distance(Points[i]) < actDist)
                {
                    resPnt = Points[i];
                    Index = i;
                    actDist = Point.Distance(Points[i]);
                }
            }

            return resPnt;
        }

        /// <summary>
        /// Translation of an point.
        /// </summary>
        /// <param name="Point">The point to be translated.</param>
        /// <param name="Direction">The direction.</param>
        /// <param name="Distance">The distance.</param>
        /// <param name="Positive">True, if the point is to be moved in the direction of the vector against the direction of the vector if false.</param>
        /// <returns>The translated point.</returns>
        public gp_Pnt TranslatePnt(gp_Pnt Point, gp_Vec Direction, double Distance, bool Positive)
        {
            // This normalizes the caller's vector in place, so Distance is measured in length
            // units. A zero vector throws.
            Direction.Normalize();
            gp_Pnt resPnt;

            if (Positive)
                resPnt = new gp_Pnt(Point.X() + Distance * Direction.X(), Point.Y() + Distance * Direction.Y(), Point.Z() + Distance * Direction.Z());
            else
                resPnt = new gp_Pnt(Point.X() - Distance * Direction.X(), Point.Y() - Distance * Direction.Y(), Point.Z() - Distance * Direction.Z());

            return resPnt;
        }

        /// <summary>
        /// Gets the orientation of the drawing plane.
        /// </summary>
        /// <param name="Direction">The direction of the axis in that direction the intersection is to be done.</param>
        /// <returns>The orientation of the drawing plane.</returns>
        public CalculationSettings.DrawingPlaneOrientation GetDrawingPlaneOrientation(gp_Dir Direction)
        {
            double x = Direction.X();
            double y = Direction.Y();
            double z = Direction.Z();

            // When all three components are positive, only the largest one is kept, e.g. (0.2,
            // 0.9, 0.4) becomes (0, 0.9, 0). Any zero or negative component skips this snapping,
            // so only exact axis-aligned directions map to a plane.
            if (x > 0 && y > 0 && z > 0)
            {
                double max = Math.Max(Math.Max(x, y), Math.Max(y, z));

                if (x == max)
                {
                    y = 0;
                    z = 0;
                }
                if (y == max)
                {
                    x = 0;
                    z = 0;
                }
                if (z == max)
                {
                    x = 0;
                    y = 0;
                }
            }

            // Z-direction maps to XY and Y-direction maps to ZX. An X-direction, or anything else,
            // gives None.
            if (x == 0 && y == 0)
                return CalculationSettings.DrawingPlaneOrientation.XY;

            if (z == 0 && x == 0)
                return CalculationSettings.DrawingPlaneOrientation.ZX;

            return CalculationSettings.DrawingPlaneOrientation.None;
        }

        /// <summary>
        /// Calculation of the distance between a plane and a point.
        /// </summary>
        /// <param name="Plane">The plane.</param>
        /// <param name="Point">The point.</param>
        /// <returns>The valued distance between the plane and the point.</returns>
        public double ValuedDistancePointPlane(gp_Pln Plane, gp_Pnt Point)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double d = 0;

            Plane.Coefficients(ref a, ref b, ref c, ref d);
            gp_Vec normal = new gp_Vec(Plane.Axis().Direction()).Normalized();

            // Dividing by the normal's component along (a, b, c) gives a signed distance on the
            // plane axis side. The two negations cancel out.
            return -((a * Point.X() + b * Point.Y() + c * Point.Z() + d) / (a * normal.X() + b * normal.Y() + c * normal.Z())) * (-1);
        }

        /// <summary>
        /// Determines if a vector within a range defined by two vector seen cw in xy plane.
        /// </summary>
        /// <param name="Vector">The vector between these is to be decided.</param>
        /// <param name="Vector1">The first of these tow vectors.</param>
        /// <param name="Vector2">The second of these tow vectors.</param>
        /// <returns>True, if the vector is between or identical to the other vectors.</returns>
        public bool isBetweenXY(gp_Vec Vector, gp_Vec Vector1, gp_Vec Vector2)
        {
            bool inTolerance = false;

            return isBetweenXY(Vector, Vector1, Vector2, 0.000001, ref inTolerance);
        }

        /// <summary>
        /// Determines if a vector within a range defined by two vector seen cw in xy plane.
        /// </summary>
        /// <param name="Vector">The vector between these is to be decided.</param>
        /// <param name="Vector1">The first of these tow vectors.</param>
        /// <param name="Vector2">The second of these tow vectors.</param>
        /// <param name="AngleTolerance">The tolerance of the angles between the vectors.</param>
        /// <param name="InTolerance">True, if the angle is equal to the other angles but oriented in the other direction and therefore between in tolerance.</param>
        /// <returns>True, if the vector is between or identical to the other vectors.</returns>
        public bool isBetweenXY(gp_Vec Vector, gp_Vec Vector1, gp_Vec Vector2, double AngleTolerance, ref bool InTolerance)
        {
            // calculate the angle between the other two vectors.
            double total = Vector1.AngleWithRef(Vector2, new gp_Vec(0, 0, 1));

            // calculate the angle between the first of the other two vectors and the vector.
            double angle = Vector1.AngleWithRef(Vector, new gp_Vec(0, 0, 1));

            bool isBetween = false; //default is no from the other vectors.
            InTolerance = false;

            // The given tolerance is scaled down by 10,000 before use, e.g. the default 1e-6
            // becomes 1e-10 rad.
            AngleTolerance = AngleTolerance / 10000;
            double aTol = AngleTolerance;

            // A zero total means Vector1 and Vector2 are parallel. Only a Vector exactly on them
            // counts as between.
            if (total == 0 && angle == 0)
                return true; // in the two other vectors are the same and the vector is the same than the other vectors, return true.
            if (total == 0)
                return false;


            // sort the other two vectors to try if the one is before or after the other.
            // previousely there sould be noticed in angle comparison that says actual angle is less or greater than zero before calling this function.

            // decide if the between "angle" is between total. If true, angle is to be set true.
            if (total > 0) // prefered sense of rotation != counterclockwise
            {
                // Strictly inside the range by at least the tolerance. Angles within the tolerance
                // of either bound still count as between, but InTolerance is also set.
                if (angle >= aTol && angle <= total - aTol)
                {
                    isBetween = true;
                }
                else if (angle >= -AngleTolerance && angle <= total + AngleTolerance)
                {
                    isBetween = true;
                    InTolerance = true; // duplicated edges.
                }
            }
            else // prefered sense of rotation == counterclockwise
            {
                // Mirror case for a negative (clockwise about +Z) range: angle must lie between
                // total and 0.
                if (angle <= -aTol && angle >= total + aTol)
                {
                    isBetween = true;
                }
                else if (angle <= AngleTolerance && angle >= total - AngleTolerance)
                {
                    isBetween = true;
                    InTolerance = true; // duplicated edges
                }
            }

            return isBetween;
        }

        /// <summary>
        /// Converts a list of vectors to a string.
        /// </summary>
        /// <param name="Vectors">The list of vectors.</param>
        /// <returns>The string from the list of vectors.</returns>
        public string VecListToString(List<gp_Vec> Vectors)
        {
            StringBuilder sb = new StringBuilder();

            foreach (gp_Vec v in Vectors)
            {
                sb.Append(v.X().ToString(CultureInfo.InvariantCulture) + "," + v.Y().ToString(CultureInfo.InvariantCulture) + "," + v.Z().ToString(CultureInfo.InvariantCulture) + ";");
            }

            // Drops the trailing ';' separator. An empty list gives an empty string.
            if (sb.Length > 0)
                sb.Remove(sb.Length - 1, 1);

            return sb.ToString();
        }

        /// <summary>
        /// Converts a list of points to a string.
        /// </summary>
        /// <param name="Points">The list of points.</param>
        /// <returns>The string from the list of points.</returns>
        public string PntListToString(List<gp_Pnt> Points)
        {
            StringBuilder sb = new StringBuilder();

            foreach (gp_Pnt v in Points)
            {
                sb.Append(v.X().ToString(CultureInfo.InvariantCulture) + "," + v.Y().ToString(CultureInfo.InvariantCulture) + "," + v.Z().ToString(CultureInfo.InvariantCulture) + ";");
            }

            if (sb.Length > 0)
                sb.Remove(sb.Length - 1, 1);

            return sb.ToString();
        }

        /// <summary>
        /// Converts a string to a list of vectors.
        /// </summary>
        /// <param name="Str">The string from that the list of vectors are to be calculated.</param>
        /// <returns>The list of vectors from the string.</returns>
        public List<gp_Vec> StringToVecList(string Str)
        {
            List<gp_Vec> vectors = new List<gp_Vec>();

            // The format is "x,y,z;x,y,z", with invariant-culture numbers. Entries without exactly
            // three non-empty fields are skipped silently. A malformed number still throws a
            // FormatException.
            foreach (string subStr in Str.Split(';'))
            {
                string[] substrings = subStr.Split(',');

                if (substrings.Length == 3 && substrings[0].Length > 0 && substrings[1].Length > 0 && substrings[2].Length > 0)
                {
                    vectors.Add(new gp_Vec(Convert.ToDouble(substrings[0], CultureInfo.InvariantCulture), Convert.ToDouble(substrings[1], CultureInfo.InvariantCulture), Convert.ToDouble(substrings[2], CultureInfo.InvariantCulture)));
                }
            }

            return vectors;
        }

        /// <summary>
        /// Converts a string to a list of points.
        /// </summary>
        /// <param name="Str">The string from that the list of points are to be calculated.</param>
        /// <returns>The list of points from the string.</returns>
        public List<gp_Pnt> StringToPntList(string Str)
        {
            List<gp_Pnt> points = new List<gp_Pnt>();

            // Same format and skip rule as StringToVecList.
            foreach (string subStr in Str.Split(';'))
            {
                string[] substrings = subStr.Split(',');

                if (substrings.Length == 3 && substrings[0].Length > 0 && substrings[1].Length > 0 && substrings[2].Length > 0)
                {
                    points.Add(new gp_Pnt(Convert.ToDouble(substrings[0], CultureInfo.InvariantCulture), Convert.ToDouble(substrings[1], CultureInfo.InvariantCulture), Convert.ToDouble(substrings[2], CultureInfo.InvariantCulture)));
                }
            }

            return points;
        }

        /// <summary>
        /// Removes points that are double in the row from a list of points.
        /// </summary>
        /// <param name="points">The list of points.</param>
        /// <param name="tolerance">The tolerance to decide if there are double points.</param>
        /// <returns>The list of points without double ones in the row.</returns>
        public List<gp_Pnt> RemoveDoublePointsInTheRow(List<gp_Pnt> points, double tolerance)
        {
            // Mutates and returns the same list. Each point is compared with the next surviving
            // one, and i-- plus the loop's i++ re-checks the same index after a removal.
            for (int i = 0; i < points.Count - 1; i++)
            {
                if (points[i].Distance(points[i + 1]) < tolerance)
                {
                    points.RemoveAt(i + 1);
                    i--;
                }
            }

            return points;
        }


        /// <summary>
        /// Removes all doubled points in a list of points.
        /// </summary>
        /// <param name="points">The list of points.</param>
        /// <returns>The list of points without doubled points.</returns>
        public List<gp_Pnt> RemoveEqualPoints(List<gp_Pnt> points)
        {
            for (int i = 0; i < points.Count - 1; i++)
            {
                // The condition includes the last pair, so a duplicate in the final position
                // is removed too. The fixed tolerance here is 1e-8.
                while (i < points.Count - 1 && points[i].Distance(points[i + 1]) < 1e-8)
                {
                    points.RemoveAt(i + 1);
                }
            }

            return points;
        }

        #endregion
    }
}
