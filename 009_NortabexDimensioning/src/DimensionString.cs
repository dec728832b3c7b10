/*
 * Turns a text into one flat, read-only list of curves. Each character becomes a CharacterFactory
 * glyph, which is scaled, shifted to its place along x and appended in text order. All the work
 * happens in the constructor, where a running Translation starts at the alignment offset and
 * advances per glyph.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Dimensioning.Characters;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Enumeration;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Dimensioning
{
    [Immutable]
    [ExcludedFromCodeAnalysis]
    public class DimensionString : IReadOnlyList<ICurve2D>
    {
        private const double CharOffset = 2;

        public DimensionString(double scale, string text, Alignment alignment = Alignment.Left)
        {
            Scale = scale;
            var characters = text.Select(CharacterFactory.Create).ToList();
            Height = DimensionCharacter.Height * scale;
            // The gap is counted only between characters; for "12" at scale 2 this gives (3 + 5 +
            // 1 × 2) × 2 = 20.
            Width = (characters.Sum(x => x.Width) + (characters.Count - 1) * CharOffset) * scale;
            // Reads Width, so it must come after the line above.
            Translation = CreateTranslation(alignment);
            // ToList runs Transform right away and in text order, which matters because each call
            // advances Translation.
            var allCurves = characters.Select(x => Transform(scale, x)).ToList();
            // Aggregate without a seed throws on an empty sequence, hence the Any check for empty
            // text.
            Curves = allCurves.Any() ? allCurves.Aggregate((x, y) =>(IEnumerable<ICurve2D>) (x.Concat(y)).ToList()).ToList() : new List<ICurve2D>();
        }

        [Immutable]
        protected IReadOnlyList<ICurve2D> Curves { private get; set; }

        [Immutable]
        private IVector2D Translation { get; set; }

        public double Width { get; }
        public double Height { get; }

        public double Scale { get; }

        public int Count => Curves.Count;

        public IEnumerator<ICurve2D> GetEnumerator()
        {
            return Curves.GetEnumerator();
        }

        public ICurve2D this[int index] => Curves[index];

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        private IEnumerable<ICurve2D> Transform(double scale, DimensionCharacter dimension)
        {
            var res = ((IEnumerable<ICurve2D>) dimension).Multiply(scale).Translate(Translation);
            // With scale 2, after a '1' of width 3 the start moves (2 + 3) × 2 = 10 to the right.
            Translation = Translation.Add(new Vector2D(CharOffset + dimension.Width, 0).Multiply(scale));
            return res;
        }

        private IVector2D CreateTranslation(Alignment alignment)
        {
            double x;
            // Left puts the text's right end at the origin, Middle centres it on the origin, and
            // any other value starts it at the origin; "12" at scale 2 with Left starts at -20,
            // and its '2' spans -10 to 0.
            switch (alignment)
            {
                case Alignment.Middle:
                    x = -Width / 2;
                    break;
                case Alignment.Left:
                    x = -Width;
                    break;
                default:
                    x = 0;
                    break;
            }

            return new Vector2D(x, 0);
        }
    }
}
