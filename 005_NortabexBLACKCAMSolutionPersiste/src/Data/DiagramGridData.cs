/*
 * Persists whether a diagram grid is on and its distance value; both are stored without checks.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    [Immutable]
    public class DiagramGridData
    {
        public DiagramGridData(bool isOn, double distance)
        {
            IsOn = isOn;
            Distance = distance;
        }

        public bool IsOn { get; }
        public double Distance { get; }
    }
}
