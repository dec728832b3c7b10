/*
 * Holds shared feed and angular-velocity limits for program generation.
 */
namespace Nortabex.ProgramGeneration
{
	public static class ConstantsProgramGeneration
	{
		public const double G0Feed = 2000;
		public const double MaxLineFeedOutOfRound = 3000;
		public const double MaxAngleVelocity = System.Math.PI;
	}
}
