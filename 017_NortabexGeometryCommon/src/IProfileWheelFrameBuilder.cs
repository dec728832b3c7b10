namespace Nortabex.Geometry.Common
{
    public interface IProfileWheelFrameBuilder : IGrindingWheelFrameBuilder
    {
    }
}
