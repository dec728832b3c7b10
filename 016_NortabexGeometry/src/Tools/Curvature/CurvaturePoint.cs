/*
 * Read-only pairing of a point with its tangent and normal and the curvature sampled there;
 * SetOfCurvaturePoints creates one per dividing parameter.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Dividing;

namespace Nortabex.Geometry.Tools.Curvature
{
    public class CurvaturePoint
    {
        public CurvaturePoint(IPointTangentNormal pointTangentNormal, double curvature)
        {
            PointTangentNormal = pointTangentNormal;
            Curvature = curvature;
        }
        public IPointTangentNormal PointTangentNormal { get; }
        public double Curvature { get; }
    }
}
