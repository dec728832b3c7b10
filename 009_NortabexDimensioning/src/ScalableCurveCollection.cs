/*
 * Exposes a fixed list of curves as a read-only collection with a Scale, forwarding Count, the
 * indexer and enumeration to Curves, which a derived constructor fills once.
 */
namespace Nortabex.Dimensioning
{
    using Annotations;
    using Nortabex.Dimensioning.Common;
    using Nortabex.Geometry.Common;
    using Nortabex.Geometry.Core.Classes;
    using Nortabex.Geometry.Core.Classes.Curves;
    using System.Collections.Generic;

    [Immutable]
    public abstract class ScalableCurveCollection : IScalableCurveCollection
    {
        protected ScalableCurveCollection(double scale)
        {
            this.Scale = scale;
        }

        public double Scale { get; }

        [Immutable]
        protected IReadOnlyList<ICurve> Curves { get; set; }


        public int Count => this.Curves.Count;

        public ICurve this[int index] => this.Curves[index];

        public IEnumerator<ICurve> GetEnumerator()
        {
            return this.Curves.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
