/*
 * Returns text describing a TopoDS shape, formatted to decimalPlaces digits.
 */
using TopoDS;

namespace Nortabex.EvdaRix.Common
{
    public interface IGraphDescriber
    {
        string GetDescription(TopoDS_Shape shape, int decimalPlaces);
    }
}
