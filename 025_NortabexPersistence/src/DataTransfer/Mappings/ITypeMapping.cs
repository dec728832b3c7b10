/*
 * A mapping that reports whether it applies, then builds a result whose type parameter is
 * covariant.
 */
namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public interface ITypeMapping<out T>
    {
        bool CanMap();

        T Create();
    }
}
