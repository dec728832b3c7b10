namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    using Common;
    using Interfaces;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Collection of <see cref="ICurvePair{T}"/>.
    /// </summary>
    /// <typeparam name="T">The type of the partner of the curves.</typeparam>
    /// <example>
    /// This collection can be used as follows:
    /// <code language="cs">
    /// <![CDATA[
    /// using System;
    /// using System.Collections.Generic;
    /// using System.Linq;
    /// using Nortabex.Geometry.Common;
    /// using Nortabex.Geometry.Core.Classes.Curves;
    /// using Nortabex.Geometry.Core.Classes.PropertyCurves;
    /// namespace UseCurvePair
    /// {
    ///     class Program
    ///     {
    ///         static void Main(string[] args)
    ///         {
    ///             var curves = new List<Line> { Line.Create(0, 0, 1, 0, 10), Line.Create(10, 0, 11, 0, 10) };
    ///             var indices = new List<int> { 1, -1 };
    ///             var pairs = new CurvePairCollection<Line>(indices, curves, curves);
    ///             // pair[0] has curves[0] and curves[1]
    ///             var pair = pairs.FirstOrDefault();
    ///             if (pair != null)
    ///             {
    ///                 var pairCurve = (ICurve)pair;
    ///                 var partnerCurve = pair.Partner;
    ///             }
    ///         }
    ///     }
    /// }
    /// ]]>
    /// </code>
    /// </example>
    public class CurvePairCollection<T> : IEnumerable<ICurvePair<T>>
    {
        #region data

        /// <summary>
        /// The paired curves.
        /// </summary>
        private readonly List<ICurvePair<T>> _pairs;

        #endregion data

        #region constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="partnerIndices">Index of the partner of each curve, -1 if it has none.</param>
        /// <param name="curves">The curves to pair.</param>
        /// <param name="partners">The available partners.</param>
        public CurvePairCollection(
            IReadOnlyCollection<int> partnerIndices,
            IReadOnlyCollection<ICurve> curves,
            IReadOnlyCollection<T> partners)
        {
            // Pairs are built once here; the collection holds no further add or remove operations,
            // so it is fixed after construction.
            _pairs = new List<ICurvePair<T>>();
            // The loop runs over the curves count, so partnerIndices must hold at least as many
            // entries or ElementAt throws; extra indices are ignored.
            for (var i = 0; i < curves.Count; i++)
            {
                // ElementAt on a non-list collection walks from the start each time, so
                // construction can be quadratic in the number of curves. In the example, indices
                // {1, -1} give curve 0 the partner at position 1 and curve 1 none.
                var partner = GetCorrespondingCurve(partnerIndices.ElementAt(i), partners);
                // The factory decides the pair type from the curve's runtime type.
                _pairs.Add(PropertyCurveFactory.CreateCurvePair(curves.ElementAt(i), partner));
            }
        }

        #endregion constructors

        #region public methods

        /// <inheritdoc />
        public IEnumerator<ICurvePair<T>> GetEnumerator()
        {
            return _pairs.GetEnumerator();
        }

        /// <inheritdoc />
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Get corresponding curve of <paramref name="index"/>
        /// </summary>
        /// <param name="index">Index of the partner, -1 if there is none.</param>
        /// <param name="otherCurves">The available partners.</param>
        /// <returns>The partner at the index, or the default value if the index is -1.</returns>
        private static T GetCorrespondingCurve(int index, IEnumerable<T> otherCurves)
        {
            // Only -1 means no partner; any other negative value or one past the end makes
            // ElementAt throw. For a value-type T the no-partner result is that type's default,
            // for example 0, which cannot be told apart from a real partner.
            return index != -1 ? otherCurves.ElementAt(index) : default(T);
        }

        #endregion private methods
    }
}
