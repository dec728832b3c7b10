/*
 * Marks single dresser frame builders; adds nothing to IDresserFrameBuilder.
 */
namespace Nortabex.Geometry.Common
{
    public interface ISingleDresserFrameBuilder : IDresserFrameBuilder
    {
    }
}
