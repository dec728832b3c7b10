/*
 * Produces a text description of a shape using the given number of decimal places.
 */
using TopoDS;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IGraphDescriber
    {
        string GetDescription(TopoDS_Shape shape, int decimalPlaces);
    }
}
