/*
 * Holds a zoom value and a minimum and maximum Y as settable properties.
 */
namespace Nortabex.Geometry.Classes
{
    public class DrawingData
    {
        public double Zoom { get; set; }

        public double MaximumY { get; set; }

        public double MinimumY { get; set; }
    }
}
