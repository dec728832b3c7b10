/*
 * Turns a text string into read-only 2D curves that draw it. Each character becomes a shape from
 * CharacterFactory, and the shapes are scaled and placed side by side. The constructor first
 * computes Width from the character widths plus a fixed gap, then sets the starting Translation
 * from the alignment. Transform then runs once per character in text order, moving Translation
 * right after each one. The per-character curve lists are joined and exposed through the list
 * members.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Characters;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry
{
    [Immutable]
    [ExcludedFromCodeAnalysis]
    public class DimensionString : IReadOnlyList<ICurve2D>
    {
        #region AdditionalCharWidth
        /// <summary>
        /// Offset between characters in relation to Diameter D
        /// </summary>
        private const double CharOffset = 2;
        #endregion

        public DimensionString(double scale, string text, Alignment alignment = Alignment.Left)
        {
            Scale = scale;
            var dimensions = text
                .Select(CharacterFactory.Create)
                .ToList();

            Height = DimensionCharacter.Height * scale;
            // The gap counts only between characters. For example, widths 3 and 4 at scale 1 give
            // (7 + 1·2)·1 = 9.
            Width = (dimensions.Sum(x => x.Width) + (dimensions.Count - 1) * CharOffset) * scale;
            // Width must already be set here, because CreateTranslation reads it.
            Translation = CreateTranslation(alignment);

            // ToList forces Transform to run now, in character order, so each character uses the
            // Translation left by the one before.
            var curves = dimensions.Select(x => Transform(scale, x)).ToList();

            // Aggregate throws on an empty sequence, so empty text gets an empty list instead.
            Curves = curves.Any()
                ? curves.Aggregate((x, y) => x.Concat(y).ToList()).ToList()
                : new List<ICurve2D>();
        }

        public double Width { get; }
        public double Height { get; }
        public double Scale { get; }
        #region IReadOnlyList
        public int Count => Curves.Count;

        [Immutable] protected IReadOnlyList<ICurve2D> Curves { private get; set; }
        [Immutable] private IVector2D Translation { get; set; }

        public ICurve2D this[int index] => Curves[index];
        public IEnumerator<ICurve2D> GetEnumerator()
        {
            return Curves.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        #region Creation

        private IEnumerable<ICurve2D> Transform(double scale, DimensionCharacter dimension)
        {
            var transformedDimension = dimension
                .Multiply(scale)
                .Translate(Translation);

            // Moves the start point past this character and its gap. A width-3 character at scale
            // 1 moves the next one 5 units right.
            Translation = Translation.Add(new Vector2D(CharOffset + dimension.Width, 0).Multiply(scale));

            return transformedDimension;
        }

        private IVector2D CreateTranslation(Alignment alignment)
        {
            var centerOffset = -Width / 2;
            // Center starts at -Width/2, Left at -Width, and any other alignment at 0. For
            // example, Width 10 gives -5, -10 or 0.
            return new Vector2D(alignment == Alignment.Center ? centerOffset : (alignment == Alignment.Left ? -Width : 0), 0);
        }
        #endregion
    }
}
