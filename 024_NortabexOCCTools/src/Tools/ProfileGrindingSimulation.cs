/*
 * Runs NumericalProfileGrinding on a profile, a tool and a TCP track, and does all of this work in
 * the constructor. Grind divides the track with a spacing derived from the smallest tool arc
 * radius, then rounds and divides the profile into points and normals. Both are handed to the
 * grinding run, and afterwards GrindedProfile holds its output while RawProfile holds the divided
 * profile. Only X and Y of the TCP are used.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;
using System.Linq;
using GeomAdaptor;
using gp;
using Nortabex.Geometry.Classes;
using Nortabex.OCCTools.Collections;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.ToolCollection.TCMath.Geometry;
using Nortabex.ToolCollection.TCMath.Geometry.Elements;
using Nortabex.Geometry.Core.Extensions;
using System;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.Geometry.Core.Classes;

namespace Nortabex.OCCTools.Tools
{
    public class ProfileGrindingSimulation
    {
        List<ContourCurve> _profile;
        List<ContourCurve> _tool;
        List<ContourCurve> _tcpTrack;
        Point2D _tcp;


        public List<double> WorkpieceX { get; private set; }
        public List<double> WorkpieceY { get; private set; }

        public ProfileGrindingSimulation(List<ContourCurve> profile, List<ContourCurve> tool, List<ContourCurve> tcpTrack, gp_Pnt tcp)
        {
            _profile = profile;
            _tool = tool;
            _tcpTrack = tcpTrack;
            _tcp = new Point2D(tcp.X(), tcp.Y());
            Grind();
        }

        public List<Point2D>GrindedProfile { get; private set; }
        public List<Point2D> RawProfile { get; set; }
        

        /// <summary>
        /// The tool curves are converted once and used both to derive the track spacing and for the
        /// grinding run.
        /// </summary>
        void Grind()
        {
            List<Geometrie> toolGeometries = new GeomAdaptorToolCollection().ConvertToToolColectionGeometries(_tool.Select(cc => cc.Curve.GaCurve).ToList());
            //at first generate a subdivided TCP-Track
            double minimalToolRadius = GetMaximalElementWidthForLines(0.0002, MinimalToolRadius(toolGeometries));
            Divide divide = new Divide(_tcpTrack.Select(c => c.Curve.GaCurve).ToList().ToICurve(),0.0002, minimalToolRadius /2, true);
            List<Point2D> segmentedTcpTrackPoints = new List<Point2D>(divide.Points.Select(point => new Point2D(point.X, point.Y)));
            //create normales at profile with this main segment distance
            double normalesDistance = 1;
            RoundContourCurves round = new RoundContourCurves(_profile, normalesDistance, true, TypeOfContour.Open);
            round.Round();
            // The rounded contour is divided with 0.01 and 0.1; its points become RawProfile and
            // its normals are passed to the grinding run.
            divide = new Divide(round.RoundedContour.Select(cc=>cc.Curve.GaCurve).ToList().ToICurve(), 0.01, .1,true);
            List <Point2D> normales = new List<Point2D>(divide.Normals.Select(normal => new Point2D(normal.X, normal.Y)));
            RawProfile = new List<Point2D>(divide.Points.Select(point => new Point2D(point.X, point.Y)));
            NumericalProfileGrinding numericalProfileGrinding = new NumericalProfileGrinding(RawProfile, normales, 2, segmentedTcpTrackPoints, toolGeometries, _tcp);
            GrindedProfile = numericalProfileGrinding.GrindedProfile;
        }

        /// <summary>
        /// Returns the smallest arc radius among the tool geometries, or 1 when the tool has no
        /// arcs.
        /// </summary>
        double MinimalToolRadius(List<Geometrie> toolGeometries)
        {
            bool anyArcs = toolGeometries.Count(geom => geom is Arc) > 0;
            if (anyArcs)
            {
                // The large start value is replaced by any smaller arc radius.
                double minimalRadius = 10000000000;
                foreach (Arc arc in toolGeometries.Where(geom => geom is Arc))
                {
                    if (arc.Radius < minimalRadius)
                    {
                        minimalRadius = arc.Radius;
                    }
                }
                return minimalRadius;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Derives a segment width from a maximal deviation e and a radius r: angle = acos(1 −
        /// e/r), chord = 2r·sin(angle), and the result is 2·√(chord² − e²). Example: e = 0.0002 and
        /// r = 1 give an angle of about 0.02 rad, a chord of about 0.04 and a result of about 0.08.
        /// When e/r is above 2, acos has no real result and returns NaN.
        /// </summary>
        private double GetMaximalElementWidthForLines(double maximalError, double minimalToolRadius)
        {
            double angle = Math.Acos(1-maximalError / minimalToolRadius);
            double chordLength = 2 * minimalToolRadius * Math.Sin(angle);
            return 2 * Math.Sqrt(Math.Pow(chordLength,2)-Math.Pow(maximalError,2));
        }
    }
}
