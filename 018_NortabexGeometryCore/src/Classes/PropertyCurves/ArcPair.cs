using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// An <see cref="Arc"/> with a partner.
    /// </summary>
    /// <typeparam name="T">The type of the partner.</typeparam>
    public class ArcPair<T> : Arc, ICurvePair<T>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="curve">The underlying curve.</param>
        /// <param name="partner">The partner of the curve.</param>
        public ArcPair(Arc curve, T partner)
            : base(curve)
        {
            // The partner may be null or default, which is what the pair collection passes for
            // curves with no partner.
            Partner = partner;
        }

        /// <summary>
        /// The partner of the curve.
        /// </summary>
        public T Partner { get; }

        /// <inheritdoc />
        public override string ToString()
        {
            // The prefix lets a paired arc be told apart from a plain arc in text output, for
            // example "Paired" followed by the arc's own text.
            return "Paired" + base.ToString();
        }
    }
}
