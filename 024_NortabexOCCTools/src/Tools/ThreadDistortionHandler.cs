/*
 * Applies a thread-grinding distortion to a planar profile. The curves are ordered into one open
 * contour, divided into points and handed as 2D points to ThreadDistortion with the core diameter,
 * pitch, wheel diameter and inner-grinding flag. The result comes back as points with Z = 0. The
 * simplified variant additionally removes equal points, thins the polyline with Douglas–Peucker
 * and rebuilds it as straight edges.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.OCCTools.Collections;
using Nortabex.ToolCollection.TCGrinding.Thread;
using Nortabex.ToolCollection.TCMath.Geometry;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAdaptor;
using gp;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.OCCTools.Tools
{
    public class ThreadDistortionHandler
    {
        private List<GeomAdaptor_Curve> _profile;

        private readonly double _coreDiameter;
        private readonly double _pitch;
        private readonly double _wheelDiameter;
        private readonly bool _innerGrinding;

        /// <summary>
        /// Passed to Divide with the segment height below to control how densely the profile is
        /// sampled.
        /// </summary>
        private double _segmentWidth = 0.01;
        private double _segmentHeight = 0.000001;

        public ThreadDistortionHandler(List<GeomAdaptor_Curve> profile, double coreDiameter, double pitch, double wheelDiameter, bool innerGrinding)
        {
            _profile = profile;
            _coreDiameter = coreDiameter;
            _pitch = pitch;
            _wheelDiameter = wheelDiameter;
            _innerGrinding = innerGrinding;
        }

        public List<gp_Pnt> GetDistortedProfile()
        {
            // Replaces the stored profile with its sorted version, so later calls start from the
            // sorted order.
            _profile = new SortCurves(_profile, TypeOfContour.Open).SortedGeomAdaptorCurves;
            var divider = new Divide(_profile.ToICurve(), _segmentHeight, _segmentWidth, true);

            // Only X and Y go into the distortion; any Z of the sampled points is dropped.
            var distortion = new ThreadDistortion(divider.Points.Select(point => new Point2D(point.X, point.Y)).ToList(), _coreDiameter, _pitch, _wheelDiameter, _innerGrinding);
            var distoredProfile = distortion.GetDistortedProfile();

            return distoredProfile.Select(point => new gp_Pnt(point.X, point.Y, 0)).ToList();
        }

        public List<GeomAdaptor_Curve> GetSimplifiedDistortedProfile(double angleTolerance = 1.7453292519943298e-06)
        {
            _profile = new SortCurves(_profile, TypeOfContour.Open).SortedGeomAdaptorCurves;
            List<gp_Pnt> profile = GetDistortedProfile();
            profile = new gpToolCollection().RemoveEqualPoints(profile);

            var compressor = new DouglasPeucker();
            // A deviation tolerance of 0.0005 decides which points Douglas–Peucker keeps.
            var compressedPolyline = compressor.CompressPolyline(profile.Select(p => new Nortabex.Geometry.Core.Classes.Point(p.X(), p.Y(), 0)).ToList<Nortabex.Geometry.Common.IPoint>(), 0.0005);

            var curves = new List<GeomAdaptor_Curve>();
            // Joins each pair of consecutive kept points into a line edge, so N points give N−1
            // curves and fewer than two points give an empty list.
            for (int i = 0; i < compressedPolyline.Count - 1; i++)
            {
                curves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(((Nortabex.Geometry.Core.Classes.Point)compressedPolyline[i]).GpPoint, ((Nortabex.Geometry.Core.Classes.Point)compressedPolyline[i + 1]).GpPoint).Edge()).Curve());
            }

            return curves;
        }
    }
}
