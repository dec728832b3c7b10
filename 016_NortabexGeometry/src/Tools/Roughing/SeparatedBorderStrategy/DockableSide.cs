/*
 * Declares bit flags for dockable sides, made of four single bits and their combinations.
 */
namespace Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy
{
	[System.Flags]
	public enum DockableSide
	{
		/// <summary>
		/// Processed is 0 and has no bits, so HasFlag(Processed) is true for every value.
		/// </summary>
		Processed = 0,
		Right = 1 << 0,
		Left = 1 << 1,
		Max = 1 << 2,
		Min = 1 << 3,
		/// <summary>
		/// Left | Max is 2 | 4 = 6. Likewise RightSideMax is 5, LeftAndRightMax is 7, and the Min
		/// combinations are 10, 9 and 11.
		/// </summary>
		LeftSideMax = Left | Max,
		RightSideMax = Right | Max,
		LeftAndRightMax = Left | Right | Max,
		LeftSideMin = Left | Min,
		RightSideMin = Right | Min,
		LeftAndRightMin = Left | Right | Min,
	}
}
