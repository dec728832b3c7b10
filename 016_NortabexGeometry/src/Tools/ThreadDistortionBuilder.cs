/*
 * Turns a thread profile into a distorted point profile. The curves are sorted into an open chain,
 * divided into points and passed to ThreadDistortion together with the root diameter, pitch, wheel
 * diameter and a grinding flag, and the results come back as points with z = 0. The second method
 * reduces those points with Douglas–Peucker and joins neighbouring points with lines.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.ToolCollection.TCMath.Geometry;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCGrinding.Thread;

namespace Nortabex.Geometry.Tools
{
    public class ThreadDistortionBuilder
    {
        /// <summary>
        /// The two segment sizes are the resolution values passed to Divide.
        /// </summary>
        private double _segmentWidth = 0.01;
        private double _segmentHeight = 0.000001;//Auflösung bei untere Kante
        public ThreadDistortionBuilder(double rootDiameter, double pitch, double wheelDiameter, bool externalGrinding)
        {
            RootDiameter = rootDiameter;
            Pitch = pitch;
            WheelDiameter = wheelDiameter;
            ExternalGrinding = externalGrinding;
        }


        private double RootDiameter { get; }
        private double Pitch { get; }
        private double WheelDiameter { get; }
        private bool ExternalGrinding { get; }

        public List<IPoint> GetDistortedProfile(List<ICurve> threadProfile)
        {
            var sorted = new SortCurves(threadProfile, TypeOfContour.Open);
            // A profile whose sorted curves leave gaps gives an empty list instead of a distorted
            // one.
            if (!sorted.HasGaps)
            {
                var d = new Divide(sorted.SortedCurves.ToList(), _segmentHeight, _segmentWidth, true);
                // ThreadDistortion receives the negation of ExternalGrinding.
                var td = new ThreadDistortion(d.Points.Select(point => new Point2D(point.X, point.Y)).ToList(), RootDiameter, Pitch, WheelDiameter, !ExternalGrinding);
                return td.GetDistortedProfile().Select(point => new Core.Classes.Point(point.X, point.Y, 0)).ToList<IPoint>();
            }
            else
            {
                return new List<IPoint>();
            }
        }


        public List<ICurve> GetSimplifiedDistortedProfileCurves(List<ICurve> threadProfile, double angularTolerance = 1.7453292519943298e-06)
        {
            var points = GetDistortedProfile(threadProfile);
            // Points that lie within 0.0005 of the simplified polyline are dropped. n remaining
            // points give n − 1 lines, so a single point gives none.
            if (points.Count > 0)
            {
                var simplified = new DouglasPeucker().CompressPolyline(points, 0.0005);
                var curves = new List<ICurve>();
                for (var i = 0; i < simplified.Count - 1; i++)
                {
                    curves.Add(new Line(simplified[i], simplified[i + 1]));
                }
                return curves;
            }

            {
                return new List<ICurve>();
            }
        }
    }
}
