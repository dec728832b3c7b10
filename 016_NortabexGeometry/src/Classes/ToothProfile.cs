using System.Collections.Generic;
using Nortabex.Geometry.Common;

// ReSharper disable once CheckNamespace
namespace Nortabex.Geometry.Classes
{
    /// <summary>
    ///     The tooth profile.
    /// </summary>
    public class ToothProfile
    {
        /// <summary>
        /// Gets or sets the start non tooth part.
        /// </summary>
        public List<ICurve> StartNonToothPart { get; set; }

        /// <summary>
        /// Gets or sets the first tooth.
        /// </summary>
        public List<ICurve> FirstTooth { get; set; }

        /// <summary>
        /// Gets or sets the end non tooth part.
        /// </summary>
        public List<ICurve> EndNonToothPart { get; set; }

        /// <summary>
        /// Gets or sets the number of teeth.
        /// </summary>
        public int NumberOfTeeth { get; set; }

        /// <summary>
        /// Gets or sets the pitch.
        /// </summary>
        public double Pitch { get; set; }

        /// <summary>
        /// Gets or sets the tooth width in pitch.
        /// </summary>
        public int ToothWidthInPitch { get; set; }
    }
}
