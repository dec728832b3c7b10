/*
 * Translation contract, with a covariant result and a contravariant vector.
 */
namespace Nortabex.Geometry.Common
{
    public interface ITranslatable<out T, in TVector>
    {
        T Translate(TVector translation);
    }
}
