/*
 * Three ways to hold speed constant during out-of-round work.
 */
namespace Nortabex.PostProcessor.Classes.ProgramSettings
{
    public enum OutOfRoundSpeedType
    {
		ConstantSpeedOfContactPoint,
		ConstantTrackFeed,
		ConstantRpm
	}
}
