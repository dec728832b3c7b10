/*
 * Takes JSON text and returns it with the frame graph data removed.
 */
namespace Nortabex.BLACKCAMSolution.Persistence;

public interface IJsonModifier
{
    string RemoveFrameGraphData(string json);
}
