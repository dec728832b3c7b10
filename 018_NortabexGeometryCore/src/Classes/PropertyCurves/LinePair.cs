namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    using Common;
    using Curves;
    using Interfaces;

    /// <summary>
    /// A <see cref="Line"/> with a partner.
    /// </summary>
    /// <typeparam name="T">The type of the partner.</typeparam>
    public class LinePair<T> : Line, ICurvePair<T>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="curve">The underlying curve.</param>
        /// <param name="partner">The partner.</param>
        public LinePair(Line curve, T partner)
            : base(curve)
        {
            // The partner is read-only after construction, so re-pairing means building a new
            // pair.
            Partner = partner;
        }

        /// <summary>
        /// The partner of the curve.
        /// </summary>
        public T Partner { get; }

        /// <inheritdoc />
        public override string ToString()
        {
            // The prefix marks paired lines in text output, distinguishing them from plain lines.
            return "Paired" + base.ToString();
        }
    }
}
