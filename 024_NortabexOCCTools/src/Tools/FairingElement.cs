/*
 * Holds one point of a fairing pass: its original and faired positions plus chord, tangent, length
 * and angle values that callers set; only OriginalPoint is set on construction.
 */
using gp;

namespace Nortabex.OCCTools.Tools
{
    public class FairingElement
    {
        public FairingElement(gp_Pnt originalPoint)
        {
            OriginalPoint = originalPoint;

        }

        public gp_Pnt OriginalPoint { get; set; }
        public gp_Pnt FairedPoint { get; set; }
        public gp_Vec Chord { get; set; }
        public double Length { get; set; }
        public gp_Vec Tangent { get; set; }
        public double Alpha { get; set; }
        public double Beta { get; set; }
        public double Theta { get; set; }

        /// <summary>
        /// Distance between the original and the faired point, so FairedPoint must be assigned
        /// before this is read.
        /// </summary>
        public double DisplacementDistance
        {
            get
            {
                return OriginalPoint.Distance(FairedPoint);
            }
        }
    }
}
