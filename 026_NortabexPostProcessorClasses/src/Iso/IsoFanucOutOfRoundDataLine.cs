/*
 * Holds five numbers, X, Y, B, Nx and Ny, assigned once in the constructor and exposed through
 * get-only properties; it contains no logic.
 */
namespace Nortabex.PostProcessor.Classes.Iso
{
    public class IsoFanucOutOfRoundDataLine
    {
        public IsoFanucOutOfRoundDataLine(double x, double y, double b, double nx, double ny)
        {
            X = x;
            Y = y;
            B = b;
            Nx = nx;
            Ny = ny;
        }

        public double X { get; }
        public double Y { get; }
        public double B { get; }
        public double Nx { get; }
        public double Ny { get; }
    }
}
