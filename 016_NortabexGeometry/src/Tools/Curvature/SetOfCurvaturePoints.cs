/*
 * Samples each curve, in input order, at the parameters DividingTools returns for an angle limit.
 * It stores the point, its tangent and normal, and the curvature at each parameter as a
 * CurvaturePoint, giving one flat list for all curves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;

namespace Nortabex.Geometry.Tools.Curvature
{
    public class SetOfCurvaturePoints
    {
        public List<CurvaturePoint> CreateSetOfCurvaturePoints(List<ICurve> curves)
        {
            var curvaturePoints = new List<CurvaturePoint>();
            foreach (var curve in curves)
            {
                // 0.1 degree in radians, about 0.001745.
                var parameters = DividingTools.DividingParametersMaximumTransitionAngleVariation(curve, (0.1 / 360) * (2 * Math.PI));
                var points = parameters.Select(p => curve.GetPointTangentNormal(p));
                var curvatures = parameters.Select(p => curve.Curvature(p)).ToList();
                curvaturePoints.AddRange(points.Select((p, i) => new CurvaturePoint(p, curvatures[i])));
            }
            return curvaturePoints;
        }
    }
}
