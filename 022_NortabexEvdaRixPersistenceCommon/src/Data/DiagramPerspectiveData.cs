/*
 * Immutable view settings of a diagram: zoom and twist as numbers, with projection and location as
 * semicolon-separated strings, as the DiagramData default shows.
 */
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class DiagramPerspectiveData
    {
        public DiagramPerspectiveData(double zoom, double twist, string projection, string location)
        {
            Zoom = zoom;
            Twist = twist;
            Projection = projection;
            Location = location;
        }

        public double Zoom { get; }

        public double Twist { get; }

        public string Projection { get; }

        public string Location { get; }
    }
}
