/*
 * CanMap tells whether Create can produce a T; the interface is covariant in T.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;

public interface ITypeMapping<out T>
{
    bool CanMap();

    T Create();
}
