/*
 * Shared feed and angular velocity limits for generated programs, in the units noted.
 */
namespace Nortabex.ProgramGeneration.Data
{
    public static class ConstantsProgramGeneration
    {
        public const double G0Feed = 2000; // mm/min
        public const double MaxLineFeedOutOfRound = 3000; // mm/min
        public const double MaxAngleVelocity = System.Math.PI; // rad/s -> 180°/s
    }
}
