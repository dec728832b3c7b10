/*
 * Holds, unchanged after construction, the extreme points found for one SeparatedBorder: highest,
 * lowest, leftmost and rightmost, plus a left and a right variant of the highest and lowest
 * points, and the border itself.
 */
namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
    using Nortabex.Geometry.Common;

    public class BorderExtremaCollection
    {
        /// <summary>
        /// Each argument is stored as given, without checks, so any point may be null. The argument
        /// order differs from the order in which the properties are declared.
        /// </summary>
        public BorderExtremaCollection(IPoint highestPoint, IPoint lowestPoint, IPoint mostLeftPoint, IPoint mostRightPoint, SeparatedBorder border, IPoint highestPointLeft, IPoint highestPointRight, IPoint lowestPointLeft, IPoint lowestPointRight)
        {
            this.HighestPoint = highestPoint;
            this.LowestPoint = lowestPoint;
            this.MostLeftPoint = mostLeftPoint;
            this.MostRightPoint = mostRightPoint;
            this.Border = border;
            this.HighestPointLeft = highestPointLeft;
            this.HighestPointRight = highestPointRight;
            this.LowestPointLeft = lowestPointLeft;
            this.LowestPointRight = lowestPointRight;
        }

        public SeparatedBorder Border { get; }

        public IPoint HighestPoint { get; }

        public IPoint HighestPointLeft { get; }

        public IPoint HighestPointRight { get; }

        public IPoint LowestPoint { get; }

        public IPoint LowestPointLeft { get; }

        public IPoint LowestPointRight { get; }

        public IPoint MostLeftPoint { get; }

        public IPoint MostRightPoint { get; }
    }
}
