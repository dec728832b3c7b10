/*
 * Persists a diagram perspective: zoom and twist as doubles, projection and location as strings,
 * which DiagramData's default fills with semicolon-separated numbers.
 */
using Nortabex.Annotations;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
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
