/*
 * Classifies a direction as horizontal, vertical, or not determined.
 */
namespace Nortabex.ProgramGeneration
{
	public enum DirectionEnum
	{
		Horizontal,
		Vertical,
		Undefined
	}
}
