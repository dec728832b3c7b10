/*
 * Holds one curve as a string, set once in the constructor and read-only after that.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    public class CurveData
    {
        public string Curve { get; }

        public CurveData(string curve)
        {
            Curve = curve;
        }
    }
}
