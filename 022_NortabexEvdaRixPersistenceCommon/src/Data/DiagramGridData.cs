/*
 * Immutable grid setting for a diagram: whether the grid is on, and its distance value.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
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
