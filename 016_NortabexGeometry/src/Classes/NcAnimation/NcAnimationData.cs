/*
 * Mutable animation position: a curve index plus the parameter on that curve, which the
 * NcAnimationService step methods advance in place and return.
 */
namespace Nortabex.Geometry.Classes.NcAnimation
{
    public class NcAnimationData
    {
        public int CurveIndex { get; set; }
        public double Parameter { get; set; }
        public NcAnimationData(int curveIndex, double parameter)
        {
            CurveIndex = curveIndex;
            Parameter = parameter;
        }
    }
}
