/*
 * A root point with settable special X and Y values. It can be translated.
 */
namespace Nortabex.Geometry.Common
{
    public interface ISpecialProgramPoint
    {
        IPoint RootPoint { get; }

        ISpecialProgramValue SpecialProgramValueX { set; get; }

        ISpecialProgramValue SpecialProgramValueY { set; get; }

        ISpecialProgramPoint Translate(IVector translation);
    }
}
