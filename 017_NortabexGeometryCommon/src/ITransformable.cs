namespace Nortabex.Geometry.Common
{
    /// <summary>
    /// An object that can be translated, rotated and mirrored, each giving a new object.
    /// </summary>
    public interface ITransformable<out T, in TVector, in TAxis> : ITranslatable<T, TVector>, IRotatable<T, TAxis>, IMirrorable<T, TAxis>
    {
    }
}
