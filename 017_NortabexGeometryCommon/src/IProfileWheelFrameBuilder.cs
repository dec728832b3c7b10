namespace Nortabex.Geometry.Common
{
	/// <summary>
	/// Frame builder of a profile wheel: a grinding wheel whose frame carries the profile.
	/// </summary>
	public interface IProfileWheelFrameBuilder : IGrindingWheelFrameBuilder
	{
	}
}
