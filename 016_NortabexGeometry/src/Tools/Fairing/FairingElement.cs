/*
 * Per-point state for PlanarPointSetFairing: the input and faired positions, the chord and length
 * from the previous point, a tangent, and the turning angle Theta with its split into Alpha and
 * Beta.
 */
namespace Nortabex.Geometry.Tools.Fairing
{
    using Nortabex.Annotations;
    using Nortabex.Geometry.Common;

    [ExcludedFromCodeAnalysis]
    // ReSharper disable once InconsistentNaming
    public class FairingElement
    {
        public FairingElement(IPoint originalPoint)
        {
            OriginalPoint = originalPoint;
        }

        public IPoint OriginalPoint { get; set; }

        public IPoint FairedPoint { get; set; }

        public IVector Chord { get; set; }

        public double Length { get; set; }

        public IVector Tangent { get; set; }

        public double Alpha { get; set; }

        public double Beta { get; set; }

        public double Theta { get; set; }

        /// <summary>
        /// Valid only once FairedPoint is set, which FairPoints does for every element before
        /// iterating.
        /// </summary>
        public double DisplacementDistance => OriginalPoint.Distance(FairedPoint);
    }
}
