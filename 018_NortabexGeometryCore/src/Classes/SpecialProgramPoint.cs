using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// Program point whose X and Y may be given as special program values instead of the root point's.
    /// </summary>
    public class SpecialProgramPoint : ISpecialProgramPoint
    {
        public SpecialProgramPoint(IPoint rootPoint, ISpecialProgramValue specialProgramValueX, ISpecialProgramValue specialProgramValueY)
        {
            RootPoint = rootPoint;
            SpecialProgramValueX = specialProgramValueX;
            SpecialProgramValueY = specialProgramValueY;
        }

        public IPoint RootPoint { get; }

        public ISpecialProgramValue SpecialProgramValueX { get; set; }

        public ISpecialProgramValue SpecialProgramValueY { get; set; }

        public ISpecialProgramPoint Translate(IVector translation) => new SpecialProgramPoint(RootPoint.Translate(translation), SpecialProgramValueX, SpecialProgramValueY);
    }
}
